/*
 * Maps each installer text key to a static extension method on IResourceProvider, so callers write
 * provider.GetString_X() instead of passing key strings around. Every accessor takes the same
 * path: reject a null provider with ArgumentNullException, ask the provider for the object stored
 * under one fixed key, cast it to string and return it unchanged. The class keeps no state and
 * caches nothing. Accessors can be called in any order, and every call goes back to the provider.
 */
namespace Enterprise.Common.Localizing
{
    using System;
    using System.Resources;

    public static partial class EnterpriseResourcesStringsResourceProviderHelper
    {
        /// <summary>
        /// Every accessor below follows this pattern. It is an extension method, so it is called as
        /// provider.GetString_Installer_Error1726() and works with any IResourceProvider
        /// implementation. It makes exactly one GetResource call with a fixed key and returns that
        /// value as a string. Nothing is cached, so a second call asks the provider again and gets
        /// whatever the provider returns at that moment.
        /// </summary>
        public static string GetString_Installer_Error1726(this IResourceProvider resourceProvider)
        {
            // An extension method can be invoked on a null reference without failing at the call
            // site. This guard is what turns a null provider into an ArgumentNullException before
            // GetResource is reached.
            if (resourceProvider == null)
            {
                // Every accessor passes this same literal to the exception, so the exception text
                // alone does not show which accessor was called; the stack trace does.
                throw new ArgumentNullException("resourceProviders!");
            }

            // The key is a fixed literal that must match the resource entry character for
            // character; nothing is prefixed to it or built from the method name. The explicit
            // cast lets a null result through as null, but throws InvalidCastException if the
            // provider returns a non-string object. An as-cast would instead yield null without
            // any error.
            string result = (string)resourceProvider.GetResource("Installer_Error1726");

            // The text is returned exactly as the provider supplied it; nothing is formatted,
            // trimmed or adjusted for culture here.
            return result;
        }

        /// <summary>
        /// Error1727 differs from the previous key only in its last digit. Keys are plain strings,
        /// so a mistyped digit would still compile and would fetch another message instead of
        /// failing.
        /// </summary>
        public static string GetString_Installer_Error1727(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1727");

            return result;
        }

        /// <summary>
        /// Renaming this method, like any accessor, leaves the key unchanged. If the resource entry
        /// is renamed, the literal below must be edited too, because nothing links the two at
        /// compile time.
        /// </summary>
        public static string GetString_Installer_Error1728(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1728");

            return result;
        }

        /// <summary>
        /// Error1729 is looked up as a whole string. The provider receives no numeric code, so
        /// there is no range lookup and no fallback to a nearby error number.
        /// </summary>
        public static string GetString_Installer_Error1729(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1729");

            return result;
        }

        /// <summary>
        /// In every accessor the null guard runs before the lookup, so a null provider fails at
        /// once and GetResource is never called.
        /// </summary>
        public static string GetString_Installer_Error1730(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1730");

            return result;
        }

        /// <summary>
        /// The class is static and has no fields, so this accessor shares nothing with the others
        /// and calls can come in any order.
        /// </summary>
        public static string GetString_Installer_Error1731(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1731");

            return result;
        }

        /// <summary>
        /// Last of the Error17xx run. Each numbered text has its own accessor, so adding a number
        /// means adding a new method with its own key literal.
        /// </summary>
        public static string GetString_Installer_Error1732(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1732");

            return result;
        }

        /// <summary>
        /// Methods are ordered by the ordinal order of their key text, not by numeric value, which
        /// is why Error18 follows Error1732; the order has no effect on behaviour. Comparing
        /// "Installer_Error18" with "Installer_Error1732", the first difference is the character
        /// after "1", and '8' sorts after '7'.
        /// </summary>
        public static string GetString_Installer_Error18(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            // "Installer_Error18" and "Installer_Error1801" share a prefix but are distinct keys.
            // The provider is asked for the exact whole string, so this returns the Error18 text
            // and never an Error18xx one.
            string result = (string)resourceProvider.GetResource("Installer_Error18");

            return result;
        }

        /// <summary>
        /// The Error18xx run starts here, after Error18, because "Installer_Error18" is a prefix of
        /// "Installer_Error1801" and in ordinal order the shorter string sorts first.
        /// </summary>
        public static string GetString_Installer_Error1801(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1801");

            return result;
        }

        /// <summary>
        /// Like every accessor, this one can also be called in static form,
        /// EnterpriseResourcesStringsResourceProviderHelper.GetString_Installer_Error1802(provider),
        /// and the same null check applies.
        /// </summary>
        public static string GetString_Installer_Error1802(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1802");

            return result;
        }

        /// <summary>
        /// A missing entry is handled only by whatever GetResource does for an unknown key. This
        /// accessor supplies no default text of its own and returns any null result unchanged.
        /// </summary>
        public static string GetString_Installer_Error1803(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1803");

            return result;
        }

        /// <summary>
        /// The result local only holds the cast value until it is returned. A resource of the wrong
        /// type throws at the cast, not at the return.
        /// </summary>
        public static string GetString_Installer_Error1804(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1804");

            return result;
        }

        /// <summary>
        /// Callers that need the Error1805 text inside a longer message get the raw resource string
        /// and must build the rest themselves.
        /// </summary>
        public static string GetString_Installer_Error1805(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1805");

            return result;
        }

        /// <summary>
        /// If the provider returns null for this key, the caller receives null; the cast does not
        /// turn it into an empty string.
        /// </summary>
        public static string GetString_Installer_Error1806(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1806");

            return result;
        }

        /// <summary>
        /// Last of the Error18xx accessors. Error19 comes next by the same ordinal ordering that
        /// put Error18 after Error1732.
        /// </summary>
        public static string GetString_Installer_Error1807(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1807");

            return result;
        }

        /// <summary>
        /// "Installer_Error19" is a key of its own, separate from the Error19xx entries that
        /// follow; trailing digits are never split off or parsed.
        /// </summary>
        public static string GetString_Installer_Error19(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error19");

            return result;
        }

        /// <summary>
        /// Opens the run from Error1901 to Error1938. Every number in that range has one accessor,
        /// in sequence, and the accessors differ only in their key literal.
        /// </summary>
        public static string GetString_Installer_Error1901(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1901");

            return result;
        }

        public static string GetString_Installer_Error1902(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1902");

            return result;
        }

        /// <summary>
        /// Only the key literal distinguishes these accessors. A copy-and-paste slip that leaves an
        /// old key in place would still compile and return the wrong text, so the method name and
        /// the literal must be checked against each other by eye.
        /// </summary>
        public static string GetString_Installer_Error1903(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1903");

            return result;
        }

        public static string GetString_Installer_Error1904(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1904");

            return result;
        }

        /// <summary>
        /// The provider parameter is not stored or modified. It is read once for the lookup and is
        /// not held after the method returns.
        /// </summary>
        public static string GetString_Installer_Error1905(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1905");

            return result;
        }

        public static string GetString_Installer_Error1906(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1906");

            return result;
        }

        /// <summary>
        /// No try block wraps the lookup. If the provider throws for this key, the exception
        /// propagates to the caller unchanged.
        /// </summary>
        public static string GetString_Installer_Error1907(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1907");

            return result;
        }

        public static string GetString_Installer_Error1908(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1908");

            return result;
        }

        /// <summary>
        /// The method touches only its parameter and a local, so it needs no locking; any limits on
        /// concurrent use come from the provider's GetResource alone.
        /// </summary>
        public static string GetString_Installer_Error1909(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1909");

            return result;
        }

        public static string GetString_Installer_Error1910(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1910");

            return result;
        }

        /// <summary>
        /// The accessor accepts no arguments, so if the stored text contains placeholders they are
        /// returned unfilled.
        /// </summary>
        public static string GetString_Installer_Error1911(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1911");

            return result;
        }

        public static string GetString_Installer_Error1912(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1912");

            return result;
        }

        /// <summary>
        /// There is no culture parameter; the language of the returned text is decided entirely
        /// inside the provider.
        /// </summary>
        public static string GetString_Installer_Error1913(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1913");

            return result;
        }

        public static string GetString_Installer_Error1914(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1914");

            return result;
        }

        /// <summary>
        /// The pattern stays the same in the middle of the run: one literal key per method.
        /// </summary>
        public static string GetString_Installer_Error1915(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1915");

            return result;
        }

        public static string GetString_Installer_Error1916(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1916");

            return result;
        }

        /// <summary>
        /// Error1917 is fetched again on every call. A caller that wants to avoid repeated lookups
        /// must keep the returned string itself.
        /// </summary>
        public static string GetString_Installer_Error1917(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1917");

            return result;
        }

        public static string GetString_Installer_Error1918(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1918");

            return result;
        }

        /// <summary>
        /// Key literals are compile-time constants interned by the runtime, so no string is built
        /// per call; the cost of a call is whatever the provider spends on the lookup.
        /// </summary>
        public static string GetString_Installer_Error1919(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1919");

            return result;
        }

        public static string GetString_Installer_Error1920(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1920");

            return result;
        }

        /// <summary>
        /// Error1921 differs from Error1912 only by two swapped digits. Such a swap still names a
        /// plausible entry, so keys have to be read carefully.
        /// </summary>
        public static string GetString_Installer_Error1921(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1921");

            return result;
        }

        public static string GetString_Installer_Error1922(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1922");

            return result;
        }

        /// <summary>
        /// Nothing checks that the returned string is non-empty, so an empty resource comes back as
        /// an empty string.
        /// </summary>
        public static string GetString_Installer_Error1923(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1923");

            return result;
        }

        public static string GetString_Installer_Error1924(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1924");

            return result;
        }

        /// <summary>
        /// The order of the steps matters. If GetResource ran before the guard, a null provider
        /// would surface as a NullReferenceException instead of an ArgumentNullException.
        /// </summary>
        public static string GetString_Installer_Error1925(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1925");

            return result;
        }

        public static string GetString_Installer_Error1926(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1926");

            return result;
        }

        /// <summary>
        /// Outside Enterprise.Common.Localizing, callers need this namespace in scope to use the
        /// method as an extension, because extension methods are found only through namespaces that
        /// are in scope.
        /// </summary>
        public static string GetString_Installer_Error1927(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1927");

            return result;
        }

        public static string GetString_Installer_Error1928(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1928");

            return result;
        }

        /// <summary>
        /// The return type is string rather than object, so callers get compile-time typing, and
        /// the runtime type check happens once, in the cast below.
        /// </summary>
        public static string GetString_Installer_Error1929(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1929");

            return result;
        }

        public static string GetString_Installer_Error1930(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1930");

            return result;
        }

        /// <summary>
        /// Error1931 through Error1938 close the run, each following the shared pattern with no
        /// special cases.
        /// </summary>
        public static string GetString_Installer_Error1931(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1931");

            return result;
        }

        public static string GetString_Installer_Error1932(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1932");

            return result;
        }

        /// <summary>
        /// If a provider stores this entry as a non-string object, for example a byte array, this
        /// call throws InvalidCastException instead of returning.
        /// </summary>
        public static string GetString_Installer_Error1933(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1933");

            return result;
        }

        public static string GetString_Installer_Error1934(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1934");

            return result;
        }

        public static string GetString_Installer_Error1935(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1935");

            return result;
        }

        public static string GetString_Installer_Error1936(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1936");

            return result;
        }

        public static string GetString_Installer_Error1937(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1937");

            return result;
        }

        /// <summary>
        /// Final Error19xx accessor. Error2 follows because the character after "Installer_Error"
        /// is '1' here and '2' there.
        /// </summary>
        public static string GetString_Installer_Error1938(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error1938");

            return result;
        }

        /// <summary>
        /// "Installer_Error2" is a single-digit key placed before Error20 to Error23. The whole
        /// string must match, so it never returns any of those longer entries.
        /// </summary>
        public static string GetString_Installer_Error2(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error2");

            return result;
        }

        /// <summary>
        /// Error20 through Error23 are four consecutive keys with four separate accessors; no
        /// accessor shares a lookup or a result with another.
        /// </summary>
        public static string GetString_Installer_Error20(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error20");

            return result;
        }

        public static string GetString_Installer_Error21(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error21");

            return result;
        }

        public static string GetString_Installer_Error22(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error22");

            return result;
        }

        public static string GetString_Installer_Error23(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error23");

            return result;
        }

        /// <summary>
        /// The numbering jumps from Error23 to Error32. This class has no accessor for the numbers
        /// in between, so it offers no typed way to reach them.
        /// </summary>
        public static string GetString_Installer_Error32(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error32");

            return result;
        }

        public static string GetString_Installer_Error33(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error33");

            return result;
        }

        /// <summary>
        /// Error4 sorts after Error33 for the same ordinal reason: at the first differing
        /// character, '4' follows '3'.
        /// </summary>
        public static string GetString_Installer_Error4(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error4");

            return result;
        }

        /// <summary>
        /// There is no Error6 accessor between this one and Error7, so that key has no typed
        /// accessor in this class.
        /// </summary>
        public static string GetString_Installer_Error5(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error5");

            return result;
        }

        public static string GetString_Installer_Error7(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error7");

            return result;
        }

        public static string GetString_Installer_Error8(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error8");

            return result;
        }

        /// <summary>
        /// Last numbered-error accessor. The named messages that follow use the same pattern with
        /// descriptive keys.
        /// </summary>
        public static string GetString_Installer_Error9(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_Error9");

            return result;
        }

        /// <summary>
        /// This returns only the message text. No domain name is passed in or checked, and no name
        /// is inserted into the text.
        /// </summary>
        public static string GetString_Installer_InvalidDomainName(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_InvalidDomainName");

            return result;
        }

        /// <summary>
        /// This accessor takes no version value and compares nothing. Any detail the message should
        /// show must be added by the caller to the returned string.
        /// </summary>
        public static string GetString_Installer_InvalidSqlServerVersion(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_InvalidSqlServerVersion");

            return result;
        }

        /// <summary>
        /// This is the longest key in the class, and it must be copied character for character; a
        /// shortened or partial key is a different key to the provider.
        /// </summary>
        public static string GetString_Installer_LocalServerNameAliasCannotBeUsedInSqlServerName(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_LocalServerNameAliasCannotBeUsedInSqlServerName");

            return result;
        }

        /// <summary>
        /// The msierr prefix is lowercase inside the key literal. For a provider that compares keys
        /// exactly, any change in letter case is a different key.
        /// </summary>
        public static string GetString_Installer_msierrSecureObjectsFailedCreateSD(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_msierrSecureObjectsFailedCreateSD");

            return result;
        }

        /// <summary>
        /// FailedSet is a separate entry from FailedCreateSD above. The two are fetched
        /// independently and never combined here.
        /// </summary>
        public static string GetString_Installer_msierrSecureObjectsFailedSet(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_msierrSecureObjectsFailedSet");

            return result;
        }

        /// <summary>
        /// The same guard and cast as above apply. No type name is passed in, so the text is
        /// returned without one.
        /// </summary>
        public static string GetString_Installer_msierrSecureObjectsUnknownType(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_msierrSecureObjectsUnknownType");

            return result;
        }

        /// <summary>
        /// Installer_MsiRMFilesInUse_Title, with an underscore, and Installer_MsiRMFilesInUseTitle
        /// further down are two distinct keys with two accessors. Neither falls back to the other,
        /// so callers must call the one whose entry exists in the resources.
        /// </summary>
        public static string GetString_Installer_MsiRMFilesInUse_Title(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_MsiRMFilesInUse_Title");

            return result;
        }

        /// <summary>
        /// The description is returned as a single string. Combining it with the title and the
        /// option labels is left to the caller.
        /// </summary>
        public static string GetString_Installer_MsiRMFilesInUseDescription(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_MsiRMFilesInUseDescription");

            return result;
        }

        /// <summary>
        /// DontUseRM and UseRM below are two separate option labels with their own keys; no single
        /// call reads both.
        /// </summary>
        public static string GetString_Installer_MsiRMFilesInUseDontUseRM(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_MsiRMFilesInUseDontUseRM");

            return result;
        }

        /// <summary>
        /// The accessor takes no input, so the text comes back exactly as stored.
        /// </summary>
        public static string GetString_Installer_MsiRMFilesInUseText(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_MsiRMFilesInUseText");

            return result;
        }

        /// <summary>
        /// This is the title key without the underscore. The accessor with the underscored key
        /// above reads a different entry.
        /// </summary>
        public static string GetString_Installer_MsiRMFilesInUseTitle(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_MsiRMFilesInUseTitle");

            return result;
        }

        /// <summary>
        /// UseRM is the companion label to DontUseRM and is fetched and cast exactly like it.
        /// </summary>
        public static string GetString_Installer_MsiRMFilesInUseUseRM(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_MsiRMFilesInUseUseRM");

            return result;
        }

        /// <summary>
        /// This method does nothing about any restart itself; it only returns the stored Nagent
        /// message.
        /// </summary>
        public static string GetString_Installer_NagentRestartFailed(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_NagentRestartFailed");

            return result;
        }

        /// <summary>
        /// No folder path is inserted, so the AvBases text comes back exactly as written in the
        /// resource.
        /// </summary>
        public static string GetString_Installer_NotAbleToDeleteAvBasesFolder(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_NotAbleToDeleteAvBasesFolder");

            return result;
        }

        /// <summary>
        /// The DlpBootstrap case has its own key. Sharing the NotAbleToDelete prefix does not link
        /// the two entries in any way during lookup.
        /// </summary>
        public static string GetString_Installer_NotAbleToDeleteDlpBootstrapFolder(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_NotAbleToDeleteDlpBootstrapFolder");

            return result;
        }

        /// <summary>
        /// From here on the accessors return progress captions. ProgressTextAdvertise has no
        /// Template accessor in this class, so only the caption key can be reached.
        /// </summary>
        public static string GetString_Installer_ProgressTextAdvertise(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_ProgressTextAdvertise");

            return result;
        }

        /// <summary>
        /// The caption and its Template variant below are separate keys; this accessor returns the
        /// caption only.
        /// </summary>
        public static string GetString_Installer_ProgressTextAllocateRegistrySpace(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_ProgressTextAllocateRegistrySpace");

            return result;
        }

        /// <summary>
        /// The Template variant is returned unformatted, because the accessor takes no arguments.
        /// Filling in any placeholders it contains is up to the caller, working on the returned
        /// string.
        /// </summary>
        public static string GetString_Installer_ProgressTextAllocateRegistrySpaceTemplate(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_ProgressTextAllocateRegistrySpaceTemplate");

            return result;
        }

        public static string GetString_Installer_ProgressTextAppSearch(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_ProgressTextAppSearch");

            return result;
        }

        /// <summary>
        /// The AppSearch caption and template follow the same two-key layout as
        /// AllocateRegistrySpace above.
        /// </summary>
        public static string GetString_Installer_ProgressTextAppSearchTemplate(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_ProgressTextAppSearchTemplate");

            return result;
        }

        public static string GetString_Installer_ProgressTextBindImage(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_ProgressTextBindImage");

            return result;
        }

        public static string GetString_Installer_ProgressTextBindImageTemplate(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_ProgressTextBindImageTemplate");

            return result;
        }

        /// <summary>
        /// CCPSearch has only a caption accessor here, with no Template counterpart.
        /// </summary>
        public static string GetString_Installer_ProgressTextCCPSearch(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_ProgressTextCCPSearch");

            return result;
        }

        /// <summary>
        /// CostFinalize, and CostInitialize below it, likewise have caption keys only.
        /// </summary>
        public static string GetString_Installer_ProgressTextCostFinalize(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_ProgressTextCostFinalize");

            return result;
        }

        public static string GetString_Installer_ProgressTextCostInitialize(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_ProgressTextCostInitialize");

            return result;
        }

        /// <summary>
        /// CreateFolders, CreateShortcuts, DeleteServices, DuplicateFiles, FindRelatedProducts and
        /// GenerateScript each have a caption key and a Template key. Each pair sits side by side
        /// because the Template key is the caption key with "Template" appended, so it sorts
        /// directly after it.
        /// </summary>
        public static string GetString_Installer_ProgressTextCreateFolders(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_ProgressTextCreateFolders");

            return result;
        }

        public static string GetString_Installer_ProgressTextCreateFoldersTemplate(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_ProgressTextCreateFoldersTemplate");

            return result;
        }

        public static string GetString_Installer_ProgressTextCreateShortcuts(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_ProgressTextCreateShortcuts");

            return result;
        }

        public static string GetString_Installer_ProgressTextCreateShortcutsTemplate(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_ProgressTextCreateShortcutsTemplate");

            return result;
        }

        public static string GetString_Installer_ProgressTextDeleteServices(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_ProgressTextDeleteServices");

            return result;
        }

        public static string GetString_Installer_ProgressTextDeleteServicesTemplate(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_ProgressTextDeleteServicesTemplate");

            return result;
        }

        public static string GetString_Installer_ProgressTextDuplicateFiles(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_ProgressTextDuplicateFiles");

            return result;
        }

        public static string GetString_Installer_ProgressTextDuplicateFilesTemplate(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_ProgressTextDuplicateFilesTemplate");

            return result;
        }

        /// <summary>
        /// FileCost has only a caption accessor; the next accessor with a Template counterpart is
        /// FindRelatedProducts.
        /// </summary>
        public static string GetString_Installer_ProgressTextFileCost(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_ProgressTextFileCost");

            return result;
        }

        public static string GetString_Installer_ProgressTextFindRelatedProducts(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_ProgressTextFindRelatedProducts");

            return result;
        }

        public static string GetString_Installer_ProgressTextFindRelatedProductsTemplate(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_ProgressTextFindRelatedProductsTemplate");

            return result;
        }

        public static string GetString_Installer_ProgressTextGenerateScript(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_ProgressTextGenerateScript");

            return result;
        }

        public static string GetString_Installer_ProgressTextGenerateScriptTemplate(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_ProgressTextGenerateScriptTemplate");

            return result;
        }

        /// <summary>
        /// Last accessor. InstallAdminPackage returns its caption through the same guard, key
        /// lookup and cast as every method above, and it has no Template counterpart here.
        /// </summary>
        public static string GetString_Installer_ProgressTextInstallAdminPackage(this IResourceProvider resourceProvider)
        {
            if (resourceProvider == null)
            {
                throw new ArgumentNullException("resourceProviders!");
            }

            string result = (string)resourceProvider.GetResource("Installer_ProgressTextInstallAdminPackage");

            return result;
        }
    }
}
