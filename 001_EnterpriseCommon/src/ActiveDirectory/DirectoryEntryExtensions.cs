/*
 * Extension methods that read and classify IDirectoryEntry objects through their Properties
 * collection. Reads that check for presence go through GetStringAttribute, which returns a
 * default, while the Mandatory getters index Properties directly. The three public IsSecurityGroup
 * overloads adapt an entry, a multi-valued attribute map or a single-valued map to one private
 * delegate, so the flag test is written only once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Principal;

using Enterprise.Common.Collections;
using Enterprise.Common.ExtensionAlgorithms;

namespace Enterprise.Common.ActiveDirectory
{
	public static class DirectoryEntryExtensions
	{
		public static bool IsContainer(this IDirectoryEntry entry)
		{
			return entry.OfObjectClass("container");
		}

		public static bool IsBinaryDataEntry(this IDirectoryEntry entry)
		{
			return entry.OfObjectClass("msDS-App-Configuration");
		}

		public static string GetDisplayNameWithDomain(this IDirectoryEntry directoryEntry)
		{
			var distinguishedName = directoryEntry.GetStringAttribute("distinguishedName", string.Empty);
			// For CN=u1,OU=Users,DC=corp,DC=example,DC=com the DC= parts give corp, example and
			// com, which are joined to corp.example.com. An entry without distinguishedName gives
			// an empty domain, as in name ().
			var dns = distinguishedName.Split(',').Where(value => value.StartsWith("DC=", StringComparison.OrdinalIgnoreCase)).Select(dc => dc.Remove(0, 3));
			var domain = dns.JoinToString('.');
			return string.Format("{0} ({1})", directoryEntry.GetDisplayName(), domain);
		}

		public static string GetDisplayName(this IDirectoryEntry directoryEntry)
		{
			// A missing displayName falls back to cn, which must then exist.
			return directoryEntry.GetStringAttribute("displayName", null) ?? directoryEntry.GetMandatoryPropertyValue("cn").GetString();
		}

		public static string GetDepartment(this IDirectoryEntry directoryEntry)
		{
			return directoryEntry.GetStringAttribute("department", string.Empty);
		}

		public static bool IsSecurityGroup(this IDirectoryEntry directoryEntry)
		{
			return IsSecurityGroup(
				(string attributeName, out AdPropertyValue attributeValue) =>
				{
					if (directoryEntry.Properties.Contains(attributeName))
					{
						attributeValue = directoryEntry.Properties[attributeName].Value;
						return true;
					}
					attributeValue = null;
					return false;
				});
		}

		public static bool IsSecurityGroup(this IDictionary<string,AdPropertyValue[]> directoryEntryAttributes)
		{
            return IsSecurityGroup(
                (string attributeName, out AdPropertyValue attributeValue) =>
                {
                    AdPropertyValue[] adPropertyValues;
                    if (!directoryEntryAttributes.TryGetValue(attributeName, out adPropertyValues))
                    {
                        attributeValue = null;
                        return false;
                    }

                    // SingleOrDefault throws if the attribute holds more than one value; an empty
                    // array gives null and so reports the attribute as absent.
                    attributeValue = adPropertyValues.SingleOrDefault();
                    return attributeValue != null;
                });
        }

		public static bool IsSecurityGroup(IDictionary<string, AdPropertyValue> directoryEntryAttributes)
        {
            // Not an extension method; the dictionary's own TryGetValue already matches the
            // delegate's signature.
            return IsSecurityGroup(directoryEntryAttributes.TryGetValue);
        }

        private delegate bool TryGetActiveDirectoryAttributeDelegate(string attributeName, out AdPropertyValue attributeValue);

        private static bool IsSecurityGroup(TryGetActiveDirectoryAttributeDelegate attributeGetter)
        {
            AdPropertyValue groupType;
            // Without a groupType attribute the value stays 0, and the entry is reported as not a
            // security group.
            var groupTypeAsNumber = 0UL;
            if (attributeGetter("groupType", out groupType))
            {
                // Casting a negative long keeps its bits: -2147483646 becomes 0xFFFFFFFF80000002,
                // whose 0x80000000 bit is set, so the test below returns true.
                groupTypeAsNumber = (ulong)groupType.GetLong();
            }

            return IsSecurityGroupFlagSet(groupTypeAsNumber);
        }

        private static bool IsSecurityGroupFlagSet(ulong groupType)
		{
			return (groupType & 0x80000000) != 0;
		}

		public static SecurityIdentifier GetSecurityIdentifier(this IDirectoryEntry directoryEntry)
		{
			return directoryEntry.GetMandatoryPropertyValue("objectSid").GetSecurityIdentifier();
		}

		public static string GetDistinguishedName(this IDirectoryEntry directoryEntry)
		{
			return directoryEntry.GetMandatoryPropertyValue("distinguishedName").GetString();
		}

		public static IDirectoryEntry CreateContainer(this IDirectoryEntry parent, string containerName)
		{
			return parent.Children.Add(containerName, "container");
		}

		public static IDirectoryEntry InitializeWith(this IDirectoryEntry entry, Action<IDirectoryEntry> initializer)
		{
			try
			{
				initializer(entry);
			}
			catch
			{
				// The caller never receives an entry that failed to initialize, so it is disposed here.
				entry.Dispose();
				throw;
			}
			return entry;
		}

		public static string GetEntryDisplayOrCommonName(this IDirectoryEntry entry)
		{
			var displayName = entry.GetStringAttribute("displayName", string.Empty);
			return displayName != string.Empty ? displayName : entry.GetStringAttribute("cn", string.Empty);
		}

		public static string GetEmailAddressOrName(this IDirectoryEntry entry)
		{
			var mail = entry.GetStringAttribute("mail", string.Empty);
			return mail != string.Empty ? mail : entry.GetEntryDisplayOrCommonName();
		}

		public static AdPropertyValue GetMandatoryPropertyValue(this IDirectoryEntry entry, string valueName)
		{
			// No presence check is made here, unlike GetStringAttribute.
			return entry.Properties[valueName].Value;
		}

		private static bool OfObjectClass(this IDirectoryEntry entry, string objectClass)
        {
            // Compared case-insensitively against every objectClass value.
            return entry.Properties["objectClass"].Values.Any(item => CommonAlgorithms.EqualsIgnoreCase(item.GetString(), objectClass));
        }

		private static string GetStringAttribute(this IDirectoryEntry directoryEntry, string attributeName, string defaultValue)
		{
			if (directoryEntry.Properties.Contains(attributeName))
			{
				return directoryEntry.Properties[attributeName].Value.GetString();
			}

			return defaultValue;
		}
	}
}
