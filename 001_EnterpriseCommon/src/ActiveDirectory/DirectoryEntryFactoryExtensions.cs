using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Security.Principal;
using System.Runtime.InteropServices;
using Enterprise.Common.Collections;
using Enterprise.Common.ExtensionAlgorithms;
using Enterprise.Common.Localizing;
using Enterprise.Common.Logging;
using ComponentLoggerExtensions = Enterprise.Common.Logging.ComponentLoggerExtensions;

namespace Enterprise.Common.ActiveDirectory
{
	public static class DirectoryEntryFactoryExtensions
	{
		/// <summary>
		/// Prepended to the configuration partition DN, so "CN=Configuration,DC=corp,DC=local"
		/// becomes "CN=Services,CN=Configuration,DC=corp,DC=local".
		/// </summary>
		internal const string ServicesPartitionDirectory = "CN=Services";

		/// <summary>
		/// Matched with case-sensitive StartsWith, so proxy addresses that begin with lowercase
		/// "smtp:" are not taken as primary.
		/// </summary>
		private const string PrimaryProxyAddressPrefix = "SMTP:";

		/// <summary>
		/// Binds the object directly by GUID in the global catalog. The caller owns the returned
		/// entry and must dispose it.
		/// </summary>
		public static IDirectoryEntry SearchInGlobalCatalogByGuid(this IDirectoryEntryFactory directoryEntryFactory, Guid guid)
		{
			var directoryEntry = directoryEntryFactory.CreateDirectoryEntry(string.Format("GC://<GUID={0}>", guid));
			return directoryEntry;
		}

		public static string GetDisplayName(this IDirectoryEntryFactory directoryEntryFactory, Guid guid)
		{
			using (var directoryEntry = directoryEntryFactory.SearchInGlobalCatalogByGuid(guid))
			{
				return directoryEntry.GetDisplayName();
			}
		}

		public static string GetDisplayNameWithDomain(this IDirectoryEntryFactory directoryEntryFactory, Guid guid)
		{
			using (var directoryEntry = directoryEntryFactory.SearchInGlobalCatalogByGuid(guid))
			{
				return directoryEntry.GetDisplayNameWithDomain();
			}
		}

		public static string GetAdMemberDepartment(this IDirectoryEntryFactory directoryEntryFactory, Guid guid)
		{
			using (var directoryEntry = directoryEntryFactory.SearchInGlobalCatalogByGuid(guid))
			{
				return directoryEntry.GetDepartment();
			}
		}

		/// <summary>
		/// An unparsable GUID string returns the message without any directory call.
		/// </summary>
		public static string GetDisplayNameWithDomainOrErrorMessage(this IDirectoryEntryFactory directoryEntryFactory, string guidString, IResourceProvider resourceProvider)
		{
			Guid itemGuid;
			var cannotResolveMessage = resourceProvider.GetString_AdObjectsList_ObjectCannotBeResolved();
			if (!Guid.TryParse(guidString, out itemGuid))
			{
				return cannotResolveMessage;
			}

			return GetDisplayNameWithDomainOrErrorMessage(() => directoryEntryFactory.SearchInGlobalCatalogByGuid(itemGuid), resourceProvider);
		}

		/// <summary>
		/// Finds the object by SID first, then binds it by its objectGuid to read the display name
		/// with domain.
		/// </summary>
		public static string GetDisplayNameWithDomainOrErrorMessageForSid(this IDirectoryEntryFactory directoryEntryFactory, string sidString, IResourceProvider resourceProvider)
		{
			ActiveDirectoryObject adObject;
			var cannotResolveMessage = resourceProvider.GetString_AdObjectsList_ObjectCannotBeResolved();
			if (!directoryEntryFactory.TryGetObjectBySid(sidString, out adObject))
			{
				return cannotResolveMessage;
			}

			return GetDisplayNameWithDomainOrErrorMessage(() => directoryEntryFactory.SearchInGlobalCatalogByGuid(adObject.ObjectGuid), resourceProvider);
		}

		/// <summary>
		/// Returns false with Guid.Empty when Active Directory is not available, when the user is
		/// not found, or when the server is not operational. Other COM errors are rethrown as
		/// HumanReadableException with the code in hex. Any other exception propagates.
		/// </summary>
		public static bool TryGetUserObjectGuidByDomainAndLogin(
			this IDirectoryEntryFactory directoryEntryFactory,
			string domain,
			string login,
			IActiveDirectoryPartitionResolver adPartitionResolver,
			out Guid userGuid)
		{
			// in case of component starts before Active Directory is fully functional, exit method to avoid written errors in log
			if (!adPartitionResolver.IsActiveDirectoryAvailable)
			{
				userGuid = Guid.Empty;
				return false;
			}

			try
			{
				// Looks the login up by sAMAccountName, in the given domain or, when domain is
				// empty, in the global catalog. It throws unless exactly one objectGUID value
				// comes back.
				userGuid = directoryEntryFactory.GetAdMemberObjectGuidByDomainAndLogin(
					domain,
					login,
					adPartitionResolver,
					AdMemberType.User);
				return true;
			}
			catch (Exception e) when (e is ActiveDirectoryUserNotFoundException || e.ContainsServerIsNotOperationalErrorCode())
			{
				userGuid = Guid.Empty;
				return false;
			}
			catch (COMException e)
			{
				throw new HumanReadableException(string.Format("Cannot get user object. Error code: {0:X}.", e.ErrorCode), e);
			}
		}

		/// <summary>
		/// Searches the global catalog for the user whose proxyAddresses holds "SMTP:" plus the
		/// email, and returns that user's primary address without the prefix. Any failure is logged
		/// and reported as false with an empty address.
		/// </summary>
		public static bool TryGetUserPrimaryProxyAddressByEmail(
			this IDirectoryEntryFactory directoryEntryFactory,
			string email,
			IComponentLogger logger,
			out string proxyAddress)
		{
			const string proxyAddressAttribute = "proxyAddresses";
			var attributes = new[]
			{
				proxyAddressAttribute
			};

			try
			{
				var filter = string.Format(
					"(&(objectCategory={0})(objectClass={0})({1}={2}))",
					AdMemberType.User,
					proxyAddressAttribute,
					ActiveDirectoryHelper.EscapeLdapString(PrimaryProxyAddressPrefix + email));
				// SingleOrDefault throws when more than one user matches, and that case also ends
				// in the catch below.
				var user = ActiveDirectoryHelper.QueryInGlobalCatalog(directoryEntryFactory, filter, attributes).Items.SingleOrDefault();

				if (user == null)
				{
					throw new ActiveDirectoryUserNotFoundException(string.Empty, email);
				}

				var proxyAddressValues = user[proxyAddressAttribute];
				var primaryAddress = proxyAddressValues.FirstOrDefault(v => v.GetString().StartsWith(PrimaryProxyAddressPrefix))?.GetString() ?? string.Empty;
				proxyAddress = primaryAddress.Substring(PrimaryProxyAddressPrefix.Length);
				return true;
			}
			catch (Exception e)
			{
				logger.WriteInformation(
					string.Format(
						"An error occurred in attempt to get primary proxy address in AD by email = {0} and error = {1}",
						email,
						e));
				proxyAddress = string.Empty;
				return false;
			}
		}

		/// <summary>
		/// Matches on cn across the whole forest, so groups with the same name in different domains
		/// all come back.
		/// </summary>
		public static ActiveDirectoryObject[] GetGroupsFromAd(this IDirectoryEntryFactory directoryEntryFactory, string groupName)
		{
			var filter = "(&(objectCategory=group)(objectClass=group)(cn=" +
						 ActiveDirectoryHelper.EscapeLdapString(groupName) +
						 "))";
			var searchResult = ActiveDirectoryHelper.QueryInGlobalCatalog(
				directoryEntryFactory,
				filter,
				QueryResultExtensions.ActiveDirectoryObjectAttributes);

			// Using toArray to prevent errors with disposed objects in tests
			var result = searchResult.Items.Select(queryResult => queryResult.GetActiveDirectoryObject()).ToArray();
			return result;
		}

		public static bool TryGetObjectBySid(this IDirectoryEntryFactory directoryEntryFactory, SecurityIdentifier objectSid, out ActiveDirectoryObject activeDirectoryObject)
		{
			return TryGetObjectBySid(directoryEntryFactory, objectSid.ToString(), out activeDirectoryObject);
		}

		/// <summary>
		/// No match gives false and a null object. More than one match makes SingleOrDefault throw.
		/// </summary>
		public static bool TryGetObjectBySid(this IDirectoryEntryFactory directoryEntryFactory, string objectSid, out ActiveDirectoryObject activeDirectoryObject)
		{
			var searchResult = ActiveDirectoryHelper.QueryInGlobalCatalog(
				directoryEntryFactory,
				"objectSid=" + objectSid,
				QueryResultExtensions.ActiveDirectoryObjectAttributes);

			activeDirectoryObject = searchResult.Items.Select(queryResult => queryResult.GetActiveDirectoryObject()).SingleOrDefault();
			return activeDirectoryObject != null;
		}

		/// <summary>
		/// Returns the current computer instance from the Active Directory.
		/// </summary>
		/// <returns>The current computer instance from the Active Directory.</returns>
		public static ActiveDirectoryObject GetCurrentComputerFromAd(this IDirectoryEntryFactory directoryEntryFactory)
		{
			// Looks the machine up by its full DNS host name in the global catalog.
			var fqdnEscaped = ActiveDirectoryHelper.EscapeLdapString(HostAndDomainEnvironment.FullMachineName);
			var filter = "(&(objectClass=computer)(dNSHostName=" + fqdnEscaped + "))";
			var searchResult = ActiveDirectoryHelper.QueryInGlobalCatalog(
				directoryEntryFactory,
				filter,
				QueryResultExtensions.ActiveDirectoryObjectAttributes);

			var items = searchResult.Items.Select(queryResult => queryResult.GetActiveDirectoryObject()).ToArray();
			// Zero matches also throw, with an empty list of distinguished names in the message.
			if (items.Length != 1)
			{
				throw new ContractViolationException("Unexpected computers in AD :" + items.Select(item => item.DistinguishedName).JoinToString(";"));
			}

			return items.Single();
		}

		/// <summary>
		/// An empty domain searches the global catalog, and any other value searches only that
		/// domain. Returns null when nothing matches and throws when several objects match.
		/// </summary>
		public static Dictionary<string, AdPropertyValue[]> QueryAdMemberAttributesByParameter(
			this IDirectoryEntryFactory directoryEntryFactory,
			IActiveDirectoryPartitionResolver adPartitionResolver,
			string[] attributes,
			string parameterName,
			string parameterValue,
			AdMemberType adMemberType,
			string domain = "")
		{
			var filter = string.Format(
				"(&(objectCategory={0})(objectClass={0})({1}={2}))",
				adMemberType,
				parameterName,
				ActiveDirectoryHelper.EscapeLdapString(parameterValue));
			var results = string.IsNullOrEmpty(domain)
				? ActiveDirectoryHelper.QueryInGlobalCatalog(directoryEntryFactory, filter, attributes)
				: ActiveDirectoryHelper.QueryInSpecifiedDomain(directoryEntryFactory, adPartitionResolver, filter, attributes, domain);
			return results.Items.SingleOrDefault();
		}

		public static string GetConfigurationPartition(this IDirectoryEntryFactory directoryEntryFactory)
		{
			var configurationPartition = directoryEntryFactory.GetPartition("LDAP://RootDSE", "configurationNamingContext");

			return configurationPartition;
		}

		public static string GetServicesPartition(this IDirectoryEntryFactory directoryEntryFactory)
		{
			var servicesPartition = ServicesPartitionDirectory + "," + directoryEntryFactory.GetConfigurationPartition();
			return servicesPartition;
		}

		public static string GetPartition(this IDirectoryEntryFactory directoryEntryFactory, string path, string namingContext)
		{
			using (var entry = directoryEntryFactory.CreateDirectoryEntry(path))
			{
				return entry.GetMandatoryPropertyValue(namingContext).GetString();
			}
		}

		/// <summary>
		/// Returns false when the partition name is null, when its entry does not exist, or when a
		/// COM or ActiveDirectoryOperationException is thrown. Any other exception propagates.
		/// </summary>
		public static bool CheckConfigurationPartitionAvailability(this IDirectoryEntryFactory directoryEntryFactory, IComponentLogger logger)
		{
			try
			{
				var configurationPartition = directoryEntryFactory.GetConfigurationPartition();
				if (configurationPartition == null)
				{
					logger.WriteInformation("Can't find configuration partition.");
					return false;
				}

				var entryExists = directoryEntryFactory.DoesDirectoryEntryExist(ADsPathUtilities.ToLdapPath(configurationPartition));
				if (!entryExists)
				{
					logger.WriteInformation("Configuration partition does not exist.");
					return false;
				}

				return true;
			}
			catch (COMException e)
			{
				logger.WriteInformation(
					"An exception occurred when checking availability. " +
					ExceptionHandling.ConvertToString(e));
				return false;
			}
			catch (System.DirectoryServices.ActiveDirectory.ActiveDirectoryOperationException e)
			{
				logger.WriteInformation(
					"An exception occurred when checking availability. " +
					ExceptionHandling.ConvertToString(e));

				return false;
			}
		}

		/// <summary>
		/// Returns one SID for each group whose cn matches, so the array can be empty or hold
		/// several SIDs.
		/// </summary>
		public static SecurityIdentifier[] GetGroupSids(this IDirectoryEntryFactory directoryEntryFactory, string groupName)
		{
			return directoryEntryFactory.GetGroupsFromAd(groupName).Select(group => group.SecurityIdentifier).ToArray();
		}

		public static string GetGroupDistinguishedName(this IDirectoryEntryFactory directoryEntryFactory, string groupName)
		{
			var foundGroups = directoryEntryFactory.GetGroupDistinguishedNameByCommonName(groupName);
			// Throws when no group or more than one group has this cn.
			return foundGroups.Single();
		}

		public static string[] GetGroupDistinguishedNameByCommonName(this IDirectoryEntryFactory directoryEntryFactory, string groupName)
		{
			var filter = "(&(objectCategory=group)(objectClass=group)(cn=" +
						 ActiveDirectoryHelper.EscapeLdapString(groupName) +
						 "))";
			var result = ActiveDirectoryHelper.QueryInGlobalCatalog(directoryEntryFactory, filter, new[] { "distinguishedName" });

			// Using toArray to prevent errors with disposed objects in tests
			var groups = result.Items.Select(item => item.GetStringAttribute("distinguishedName")).ToArray();
			return groups;
		}

		private static Guid GetAdMemberObjectGuidByDomainAndLogin(
			this IDirectoryEntryFactory directoryEntryFactory,
			string domain,
			string login,
			IActiveDirectoryPartitionResolver adPartitionResolver,
			AdMemberType adMemberType)
		{
			var guid = QueryAdMemberAttribute(
				directoryEntryFactory,
				adPartitionResolver,
				"objectGUID",
				domain,
				login,
				adMemberType);
			return guid.GetGuid();
		}

		/// <summary>
		/// Throws ActiveDirectoryUserNotFoundException when no member is found or when the
		/// attribute does not hold exactly one value, so callers can rely on a single value.
		/// </summary>
		private static AdPropertyValue QueryAdMemberAttribute(
			IDirectoryEntryFactory directoryEntryFactory,
			IActiveDirectoryPartitionResolver adPartitionResolver, string attribute,
			string domain,
			string login,
			AdMemberType adMemberType)
		{
			var member = directoryEntryFactory.QueryAdMemberAttributesByParameter(
				adPartitionResolver,
				new[] { attribute },
				"sAMAccountName",
				login,
				adMemberType,
				domain);
			if (member == null || member[attribute].Length != 1)
			{
				throw new ActiveDirectoryUserNotFoundException(domain, login);
			}

			return member[attribute].Single();
		}

		/// <summary>
		/// A null entry and object-not-found errors both yield the localized message. Other
		/// exceptions propagate, and the entry is disposed in every case.
		/// </summary>
		private static string GetDisplayNameWithDomainOrErrorMessage(Func<IDirectoryEntry> getDirectoryEntry, IResourceProvider resourceProvider)
		{
			var cannotResolveMessage = resourceProvider.GetString_AdObjectsList_ObjectCannotBeResolved();
			try
			{
				using (var directoryEntry = getDirectoryEntry())
				{
					if (directoryEntry != null)
					{
						return directoryEntry.GetDisplayNameWithDomain();
					}
				}
			}
			catch (Exception e) when (e.ContainsObjectNotFoundInAdErrorCode())
			{
				return cannotResolveMessage;
			}

			return cannotResolveMessage;
		}
	}
}
