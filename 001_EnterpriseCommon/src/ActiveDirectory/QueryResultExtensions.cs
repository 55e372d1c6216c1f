/*
 * Reads typed values from one search-result row, a dictionary from attribute name to values.
 * Strict readers throw when an attribute is missing, not single, or has no values; lenient ones
 * return defaults. The email helpers check proxyAddresses with a prefix predicate and strip the
 * prefix from matches, and fall back to mail otherwise. GetActiveDirectoryObject combines
 * distinguished name, SID, GUID and a group check on objectClass, so rows for it must contain
 * ActiveDirectoryObjectAttributes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Principal;
using Enterprise.Common.ExtensionAlgorithms;

namespace Enterprise.Common.ActiveDirectory
{
    public static class QueryResultExtensions
    {
        public static Guid GetAdObjectGuid(this IDictionary<string, AdPropertyValue[]> queryResult)
        {
            // Exactly one objectGUID value is required, so zero or several values fail the guard.
            // The bytes of that value then build the Guid.
            Guard.CheckTrue(queryResult.HasSingleAttribute(ObjectGuidAttributeName), $"queryResult doesn't contain [single] value for {ObjectGuidAttributeName}");
            return new Guid(queryResult.GetBinaryAttribute(ObjectGuidAttributeName));
        }

        public static string GetDisplayOrCommonName(this IDictionary<string, AdPropertyValue[]> queryResult)
        {
            const string commonNameAttribute = "cn";
            const string displayNameAttribute = "displayName";
            var displayName = queryResult.GetStringAttribute(displayNameAttribute, String.Empty);
            // displayName wins when its first value is non-empty; otherwise cn is used, and an
            // empty string when neither has a value. For example, a missing displayName with cn
            // "Sales" gives "Sales".
            if (displayName != String.Empty)
            {
                return displayName;
            }
            return queryResult.GetStringAttribute(commonNameAttribute, String.Empty);
        }

        /// <summary>
        /// Возвращает первый smtp адрес, начиная с него в атрибуте proxyAddresses
        /// </summary>
        public static string GetEmailAddress(this IDictionary<string, AdPropertyValue[]> queryResult)
        {
            // The first proxy address that passes HasSmtpPrefix, in stored order, loses its
            // prefix. Without such an address the first mail value is returned, or an empty
            // string.
            return GetFirstProxyAddressOrFallbackMail(queryResult,
                address => ActiveDirectoryHelper.HasSmtpPrefix(address),
                email => ActiveDirectoryHelper.RemoveSmtpPrefix(email));
        }

        public static IReadOnlyCollection<string> GetEmailAddresses(this IDictionary<string, AdPropertyValue[]> queryResult)
        {
            // Returns every proxy address that passes the prefix check, with the prefix stripped.
            // When none pass, all mail values are returned, and an empty list if mail is absent.
            return GetProxyAddressesOrFallbackMails(queryResult,
                address => ActiveDirectoryHelper.HasSmtpPrefix(address),
                email => ActiveDirectoryHelper.RemoveSmtpPrefix(email));
        }

        /// <summary>
        /// Возвращает предпочтительный email адрес
        /// </summary>
        public static string GetPrimarySmtpAddress(this IDictionary<string, AdPropertyValue[]> queryResult)
        {
            // Same flow as GetEmailAddress, but matching and stripping use the primary-prefix
            // helpers. When no proxy address passes, the mail fallback applies.
            return GetFirstProxyAddressOrFallbackMail(queryResult,
                address => ActiveDirectoryHelper.HasPrimarySmtpPrefix(address),
                email => ActiveDirectoryHelper.RemovePrimarySmtpPrefix(email));
        }

        /// <summary>
        /// Возвращает объект, основанный на примитивных типах данных, представляющий объект AD.
        /// Такой подход хорош тем, что не требует ручного освобождения ресурсов и высвобождается сборщиком мусора.
        /// </summary>
        public static ActiveDirectoryObject GetActiveDirectoryObject(this IDictionary<string, AdPropertyValue[]> queryResult) =>
            new ActiveDirectoryObject(
                queryResult.GetStringAttribute(DistinguishedNameAttribute),
                queryResult.GetAdObjectSecurityIdentifier(),
                queryResult.GetAdObjectGuid(),
                queryResult[ObjectClassAttributeName].Any(item => CommonAlgorithms.EqualsIgnoreCase(item.GetString(), GroupObjectClass)));

        public static bool HasSingleAttribute(this IDictionary<string, AdPropertyValue[]> queryResult, string attribute)
        {
            // Returns false for an absent attribute and for zero or several values; for example,
            // two objectGUID values give false.
            return queryResult.ContainsKey(attribute) && queryResult[attribute].Length == 1;
        }

        public static string GetStringAttribute(this IDictionary<string, AdPropertyValue[]> queryResult, string attributeName)
        {
            AdPropertyValue[] attributes;
            if (!queryResult.TryGetValue(attributeName, out attributes))
            {
                // A missing key throws here, unlike the overload that takes a default.
                throw new InvalidOperationException($"Attribute {attributeName} not found");
            }

            // Only the first value counts. GetString turns a null raw value into an empty string,
            // so the "not set" error fires only when the attribute has no values at all.
            var result = attributes
                .Select(value => value.GetString())
                .FirstOrDefault();

            if (result == null)
            {
                throw new InvalidOperationException($"Attribute {attributeName} is not set");
            }

            return result;
        }

        public const string ObjectGuidAttributeName = "objectGUID";
        /// <summary>
        /// These are the attributes a search must load for GetActiveDirectoryObject to succeed. A
        /// missing objectClass key makes its indexer throw.
        /// </summary>
        public static readonly string[] ActiveDirectoryObjectAttributes =
        {
            DistinguishedNameAttribute,
            ObjectGuidAttributeName,
            ObjectSidAttributeName,
            ObjectClassAttributeName
        };

        /// <summary>
        /// Lenient overload: returns the first value through an always-true predicate, or
        /// defaultValue when the attribute is missing or has no values.
        /// </summary>
        public static string GetStringAttribute(this IDictionary<string, AdPropertyValue[]> queryResult, string attributeName, string defaultValue)
        {
            return GetStringAttribute(queryResult, attributeName, defaultValue, Functions.GetTrue);
        }

        private static string GetFirstProxyAddressOrFallbackMail(IDictionary<string, AdPropertyValue[]> queryResult, Func<string, bool> predicate, Func<string, string> valueGetter)
        {
            // The predicate selects the first qualifying proxy address; an empty string means none
            // qualified.
            var email = queryResult.GetStringAttribute(ProxyAddressesAttributeName, string.Empty, predicate);
            if (email != string.Empty)
            {
                return valueGetter(email);
            }

            // The fallback returns mail as stored, without prefix stripping.
            return queryResult.GetStringAttribute(FallbackMailAttributeName, string.Empty);
        }

        private static IReadOnlyCollection<string> GetProxyAddressesOrFallbackMails(IDictionary<string, AdPropertyValue[]> queryResult, Func<string, bool> predicate, Func<string, string> valueGetter)
        {
            // A fresh empty list is the default, so a missing proxyAddresses attribute leads
            // straight to the mail fallback.
            var emails = queryResult.GetAttributeValues(ProxyAddressesAttributeName, new List<string>(), predicate);

            if (emails.Count > 0)
            {
                return emails
                    .Select(valueGetter)
                    .ToList();
            }

            // The mail fallback is returned unfiltered and unstripped.
            return queryResult.GetAttributeValues(FallbackMailAttributeName, new List<string>());
        }

        private static string GetStringAttribute(this IDictionary<string, AdPropertyValue[]> queryResult, string attributeName, string defaultValue, Func<string, bool> predicate)
        {
            AdPropertyValue[] attributes;
            if (!queryResult.TryGetValue(attributeName, out attributes))
            {
                return defaultValue;
            }

            // GetString never yields null, so ?? applies only when no value passes the predicate
            // or the array is empty.
            return attributes
                    .Select(value => value.GetString())
                    .FirstOrDefault(predicate) ?? defaultValue;
        }

        /// <summary>
        /// Projects every value to a string and optionally filters them. A missing attribute
        /// returns the defaultValue instance itself.
        /// </summary>
        private static IReadOnlyCollection<string> GetAttributeValues(this IDictionary<string, AdPropertyValue[]> queryResult, string attributeName, IReadOnlyCollection<string> defaultValue, Func<string, bool> predicate = null)
        {
            AdPropertyValue[] attributes;
            if (!queryResult.TryGetValue(attributeName, out attributes))
            {
                return defaultValue;
            }

            var values = attributes
                .Select(value => value.GetString());

            // ToList materialises the values now, so the returned list does not read the row again
            // later.
            return predicate != null ?
                values.Where(predicate).ToList() :
                values.ToList();
        }

        private static SecurityIdentifier GetAdObjectSecurityIdentifier(this IDictionary<string, AdPropertyValue[]> queryResult)
        {
            // Uses the same single-value rule as the GUID reader; the SID is parsed from offset 0
            // of the bytes.
            Guard.CheckTrue(queryResult.HasSingleAttribute(ObjectSidAttributeName), $"queryResult doesn't contain [single] value for {ObjectSidAttributeName}");
            return new SecurityIdentifier(queryResult.GetBinaryAttribute(ObjectSidAttributeName), 0);
        }

        private static byte[] GetBinaryAttribute(this IDictionary<string, AdPropertyValue[]> queryResult, string attributeName)
        {
            // Single throws on zero or several values, so callers check HasSingleAttribute first
            // and the guard's message surfaces. A null value gives an empty array.
            return queryResult[attributeName].Single().GetBytes();
        }

        /// <summary>
        /// GroupObjectClass is tested against every objectClass value, so a row counts as a group
        /// when any of its classes matches.
        /// </summary>
        public const string ObjectClassAttributeName = "objectClass";
        public const string UserObjectClass = "user";
        public const string GroupObjectClass = "group";
        private const string ObjectSidAttributeName = "objectSid";
        private const string ProxyAddressesAttributeName = "proxyAddresses";
        private const string FallbackMailAttributeName = "mail";
        private const string DistinguishedNameAttribute = "distinguishedName";
    }
}
