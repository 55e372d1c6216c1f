/*
 * Checks the directory helpers at three levels: plain string and path conversions, controller
 * resolution and error handling against in-memory fakes, and search, read, write and delete
 * against the LDAP server on localhost that Factory reaches. The fakes implement the factory,
 * entry, selector and logger interfaces themselves and record calls, reselections, requested paths
 * and logged events. Each test can then assert both the result and the route the code under test
 * took to reach it. The live-server tests depend on the entries already loaded into that server
 * and on ou=Scratch existing there.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Principal;
using Enterprise.Common.ActiveDirectory;
using Enterprise.Common.Logging;
using Xunit;

namespace Security.Tests.ActiveDirectory
{
	public class ActiveDirectoryTests
	{
		// The OpenLDAP server that .ci/run starts on this machine (suffix dc=test,dc=local, tree in Data/tree.ldif).
		static IDirectoryEntryFactory Factory => new DirectoryEntryFactory(new EmptyComponentLogger(), new LdapDcResolverWithConfiguredDc("localhost"));

		[Fact]
		public void LdapStringsAndPathsAreEscapedAndConverted()
		{
			// Each filter metacharacter becomes a backslash plus its two-digit lowercase hex code,
			// and so do the slash and the NUL character: for example '*' gives \2a and '(' gives
			// \28.
			Assert.Equal(@"a\2a\28b\29\5c\2f\00", "a*(b)\\/\0".EscapeLdapString());
			Assert.Equal(@"LDAP://CN=a\/b,DC=corp,DC=local", "CN=a/b,DC=corp,DC=local".ToLdapPath());
			// The DC components become a dotted domain name, which is joined with a backslash to
			// the first CN value. The OU component does not appear in the result.
			Assert.Equal(@"corp.local\john", ADsPathUtilities.ToUserPrincipalName("LDAP://CN=john,OU=Users,DC=corp,DC=local"));
			// For a WinNT path the domain and the name are kept, and the slash between them
			// becomes a backslash.
			Assert.Equal(@"CORP\john", ADsPathUtilities.ToUserPrincipalName("WinNT://CORP/john"));
			// Any scheme other than LDAP and WinNT is rejected rather than passed through.
			Assert.Throws<NotSupportedException>(() => ADsPathUtilities.ToUserPrincipalName("IIS://x"));
			// The plain prefix check ignores case, so both spellings match.
			Assert.True("SMTP:a@b".HasSmtpPrefix() && "smtp:a@b".HasSmtpPrefix());
			// Only the uppercase SMTP: prefix counts as primary, so the lowercase form fails this
			// check.
			Assert.False("smtp:a@b".HasPrimarySmtpPrefix());
			Assert.Equal("a@b", "smtp:a@b".RemoveSmtpPrefix());
		}

		[Fact]
		public void ConfiguredControllerGoesOnlyIntoPathsWithoutAServer()
		{
			var resolver = new LdapDcResolverWithConfiguredDc("dc1");
			// When the path names no server, the configured controller is inserted as the host
			// right after the scheme, and the method returns true.
			Assert.True(resolver.TryResolveDc("LDAP://DC=corp,DC=local", out var path));
			Assert.Equal("LDAP://dc1/DC=corp,DC=local", path);
			Assert.True(resolver.TryResolveDc("GC:", out path));
			Assert.Equal("GC://dc1", path);
			// A path that already names a server is left as it is: the result is false, and the
			// out value is the unchanged input.
			Assert.False(resolver.TryResolveDc("LDAP://dc2/DC=corp,DC=local", out path));
			Assert.Equal("LDAP://dc2/DC=corp,DC=local", path);
			// With an empty configured controller, no path is rewritten.
			Assert.False(new LdapDcResolverWithConfiguredDc("").TryResolveDc("LDAP://DC=corp", out path));
		}

		/// <summary>
		/// CreateDirectoryEntry always throws a COMException with ErrorCode.
		/// DoesDirectoryEntryExist throws only on its first call and returns true afterwards, so a
		/// single retry succeeds. Reselections adds 1 for a forced rediscovery and 100 otherwise,
		/// so a total of exactly 1 means one forced reselection and nothing else.
		/// </summary>
		sealed class FailingFactory : IDirectoryEntryFactory, IDomainControllerSelector
		{
			public int Calls, Reselections;
			public int ErrorCode;
			public IDirectoryEntry CreateDirectoryEntry(string path) => throw new COMException("failed", ErrorCode);
			public bool DoesDirectoryEntryExist(string path) => ++Calls == 1 ? throw new COMException("failed", ErrorCode) : true;
			public void SelectAvailableDomainController(bool forceRediscovery) => Reselections += forceRediscovery ? 1 : 100;
		}

		[Fact]
		public void InaccessibleControllerIsRediscoveredOnceOtherErrorsPassThrough()
		{
			var down = new FailingFactory { ErrorCode = unchecked((int)0x8007203A) };
			// With this code the wrapper forces one rediscovery and retries, and the second call
			// to the inner factory returns true.
			Assert.True(new DirectoryEntryFactoryWithDcRediscovery(down, down).DoesDirectoryEntryExist("LDAP://x"));
			Assert.Equal(1, down.Reselections);

			var denied = new FailingFactory { ErrorCode = unchecked((int)0x80070005) };
			// Any other code is rethrown as it is, with no reselection at all.
			Assert.Throws<COMException>(() => new DirectoryEntryFactoryWithDcRediscovery(denied, denied).DoesDirectoryEntryExist("LDAP://x"));
			Assert.Equal(0, denied.Reselections);
			// The exception handler converts a COMException carrying the first code into
			// ActiveDirectoryAccessException.
			Assert.Throws<ActiveDirectoryAccessException>(() => ActiveDirectoryExceptionHandler.ExecuteExtendingKnownActiveDirectoryComExceptions<bool>(() => throw new COMException("down", unchecked((int)0x8007203A)), "LDAP://x"));
		}

		[Fact]
		public void UnreachableDirectoryLeavesOnlyTheRelativeServicesPartition()
		{
			// Every entry creation throws with the first code, so the resolver cannot read
			// anything from the directory.
			var resolver = new ActiveDirectoryPartitionResolver(new FailingFactory { ErrorCode = unchecked((int)0x8007203A) }, new EmptyComponentLogger());
			Assert.False(resolver.IsActiveDirectoryAvailable);
			// ServicesPartition falls back to the relative CN=Services. The configuration and
			// domain paths are checked together by concatenating them, and both must be empty.
			Assert.Equal("CN=Services", resolver.ServicesPartition);
			Assert.Equal("", resolver.ConfigurationPartition + resolver.CurrentDomainPath);
		}

		/// <summary>
		/// Returns the registered member rows for a group GUID. An unregistered GUID throws from
		/// the dictionary indexer, so every group the expansion reaches has to be registered.
		/// </summary>
		sealed class Groups : IGroupMembersDataProvider
		{
			public readonly Dictionary<Guid, Dictionary<string, AdPropertyValue[]>[]> Members = new Dictionary<Guid, Dictionary<string, AdPropertyValue[]>[]>();
			public bool TryGetGroupMembers(Guid groupGuid, string[] membersAttributesToLoad, out QueryResult groupMembers)
			{
				groupMembers = new QueryResult(Members[groupGuid]);
				return true;
			}
		}

		/// <summary>
		/// Builds one member row as a search would return it: the distinguished name, the GUID
		/// bytes, the binary SID, and objectClass with "top" first and the specific class second.
		/// </summary>
		static Dictionary<string, AdPropertyValue[]> Member(string dn, Guid guid, int rid, string objectClass)
		{
			// The rid becomes the last subauthority of a fixed domain SID: for example, 1001 gives
			// S-1-5-21-1-2-3-1001, which the SID assertions later match.
			var sid = new SecurityIdentifier("S-1-5-21-1-2-3-" + rid);
			var bytes = new byte[sid.BinaryLength];
			sid.GetBinaryForm(bytes, 0);
			return new Dictionary<string, AdPropertyValue[]>
			{
				["distinguishedName"] = new[] { new AdPropertyValue(dn) },
				["objectGUID"] = new[] { new AdPropertyValue(guid.ToByteArray()) },
				["objectSid"] = new[] { new AdPropertyValue(bytes) },
				["objectClass"] = new[] { new AdPropertyValue("top"), new AdPropertyValue(objectClass) },
			};
		}

		[Fact]
		public void NestedGroupsExpandOnceEvenInACycle()
		{
			Guid g1 = Guid.NewGuid(), g2 = Guid.NewGuid(), user = Guid.NewGuid();
			var groups = new Groups();
			// g1 and g2 list each other, which forms a cycle, and both list the same user.
			groups.Members[g1] = new[] { Member("CN=U", user, 1001, "user"), Member("CN=G2", g2, 2002, "group") };
			groups.Members[g2] = new[] { Member("CN=U", user, 1001, "user"), Member("CN=G1", g1, 2001, "group") };

			var all = new ActiveDirectoryGroupMembersProvider(groups).GetGroupUsers(g1);
			// Two results means the user is reported once through g1 and once through g2. g1 is
			// not expanded a second time, and groups themselves are not returned, because the
			// deduplicating provider below keeps just one entry.
			Assert.Equal(2, all.Length);
			Assert.Equal(new SecurityIdentifier("S-1-5-21-1-2-3-1001"), all[0].SecurityIdentifier);
			Assert.False(all[0].IsGroup);
			Assert.Single(new ActiveDirectoryGroupMembersProviderWithoutDuplicates(groups).GetGroupUsers(g1));
		}

		/// <summary>
		/// A single object serves as factory, entry and logger. Every created entry is this object,
		/// and it records the requested path. Find returns the rows of each registered name whose
		/// "(cn=Name)" appears in the query, so a name with two rows behaves like two groups
		/// sharing that name. Members the tests should never reach throw NotSupportedException.
		/// </summary>
		sealed class Directory : IDirectoryEntryFactory, IDirectoryEntry, IComponentLogger<ActiveDirectoryLoggerEventType>
		{
			public readonly Dictionary<string, Dictionary<string, AdPropertyValue[]>[]> GroupsByName = new Dictionary<string, Dictionary<string, AdPropertyValue[]>[]>();
			public readonly List<string> Paths = new List<string>();
			public readonly List<ActiveDirectoryLoggerEventType> Events = new List<ActiveDirectoryLoggerEventType>();
			public IDirectoryEntry CreateDirectoryEntry(string path) { Paths.Add(path); return this; }
			public bool DoesDirectoryEntryExist(string path) => throw new NotSupportedException();
			public QueryResult Find(string query, string[] attributesToLoad) => new QueryResult(GroupsByName.Where(g => query.Contains("(cn=" + g.Key + ")")).SelectMany(g => g.Value).ToArray());
			public void Write(string eventMessage, ActiveDirectoryLoggerEventType eventType) => Events.Add(eventType);
			public void Write(EventSeverity severity, string eventMessage) { }
			public string Path => "GC:";
			public string Name => throw new NotSupportedException();
			public IChildrenCollection Children => throw new NotSupportedException();
			public IPropertyCollection Properties => throw new NotSupportedException();
			public void SetAccess(IdentityReference securityIdentifier, ActiveDirectoryAccess access, System.DirectoryServices.ActiveDirectorySecurityInheritance inheritance) => throw new NotSupportedException();
			public void RemoveAccess(IdentityReference securityIdentifier) => throw new NotSupportedException();
			public IdentityReference[] GetAccessAllowSids() => throw new NotSupportedException();
			public bool HasExtendedRight(IdentityReference securityIdentifier, Guid extendedRightGuid) => throw new NotSupportedException();
			public void InitPermissionsIfRequired() => throw new NotSupportedException();
			public void CommitChanges() => throw new NotSupportedException();
			public void Delete() => throw new NotSupportedException();
			public void Dispose() { }
		}

		[Fact]
		public void MembershipIsAnsweredOnlyForOneGroupOfThatName()
		{
			Guid staff = Guid.NewGuid(), sub = Guid.NewGuid();
			var groups = new Groups();
			// Staff contains the group Sub, and Sub contains user 1001, so that user is a member
			// of Staff only through nesting.
			groups.Members[staff] = new[] { Member("CN=Sub", sub, 2002, "group") };
			groups.Members[sub] = new[] { Member("CN=U", Guid.NewGuid(), 1001, "user") };
			var directory = new Directory();
			directory.GroupsByName["Staff"] = new[] { Member("CN=Staff", staff, 2001, "group") };
			// Two rows under one name make the lookup of this group ambiguous.
			directory.GroupsByName["Twice"] = new[] { Member("CN=Twice,OU=A", Guid.NewGuid(), 2003, "group"), Member("CN=Twice,OU=B", Guid.NewGuid(), 2004, "group") };
			var resources = new EnterpriseResources.EnterpriseResourcesProviderFactory().CreateResourceProvider(new System.Globalization.CultureInfo("en"));
			var checker = new DomainUserMemberOfGroupChecker(directory, directory, resources, new ActiveDirectoryGroupMembersProvider(groups));

			// The user is found by expanding the Sub group nested inside Staff.
			Assert.True(checker.IsUserMemberOfGroup(new SecurityIdentifier("S-1-5-21-1-2-3-1001"), "Staff"));
			Assert.False(checker.IsUserMemberOfGroup(new SecurityIdentifier("S-1-5-21-1-2-3-1002"), "Staff"));
			// An ambiguous name answers false and logs SeveralIdenticalGroupsWhereFound.
			Assert.False(checker.IsUserMemberOfGroup(new SecurityIdentifier("S-1-5-21-1-2-3-1001"), "Twice"));
			// A name with no match answers false and logs GroupWasNotFound.
			Assert.False(checker.IsUserMemberOfGroup(new SecurityIdentifier("S-1-5-21-1-2-3-1001"), "Nobody"));
			// The events appear in call order. The two Staff checks log nothing.
			Assert.Equal(new[] { ActiveDirectoryLoggerEventType.SeveralIdenticalGroupsWhereFound, ActiveDirectoryLoggerEventType.GroupWasNotFound }, directory.Events.ToArray());
			// Every entry the checker created used the "GC:" path.
			Assert.All(directory.Paths, path => Assert.Equal("GC:", path));
		}

		[Fact]
		public void EntriesAreSearchedReadAndCheckedOnTheConfiguredServer()
		{
			// The search runs under the People OU with the mail filter and loads only the two
			// listed attributes.
			var people = Factory.FindByPath("LDAP://ou=People,dc=test,dc=local", "(mail=alice@test.local)", new[] { "cn", "mail" });
			Assert.Equal("Alice Smith", people.Items.Single().GetStringAttribute("cn"));
			Assert.Equal("alice@test.local", people.Items.Single().GetEmailAddress());

			using (var bob = Factory.CreateDirectoryEntry("LDAP://cn=Bob Brown,ou=People,dc=test,dc=local"))
			{
				Assert.Equal("Bob Brown", bob.GetDisplayName());
				// The manager attribute comes back as its distinguished-name string.
				Assert.Equal("cn=Alice Smith,ou=People,dc=test,dc=local", bob.Properties["manager"].Value.GetString());
			}
			// An attribute of several values gives its first one.
			using (var staff = Factory.CreateDirectoryEntry("LDAP://cn=Staff,ou=Groups,dc=test,dc=local"))
				Assert.Equal("cn=Alice Smith,ou=People,dc=test,dc=local", staff.Properties["member"].Value.GetString());
			Assert.True(Factory.DoesDirectoryEntryExist("LDAP://cn=Staff,ou=Groups,dc=test,dc=local"));
			// A path that names no entry gives false rather than an exception.
			Assert.False(Factory.DoesDirectoryEntryExist("LDAP://cn=Nobody,ou=Groups,dc=test,dc=local"));
		}

		[Fact]
		public void EntryChangesAreCommittedAndTheEntryDeleted()
		{
			// The framework's own DirectoryEntry does not go through the resolver, so this path
			// names the server explicitly. The factory paths below leave the server out, and the
			// resolver adds it.
			const string path = "LDAP://localhost/ou=Box,ou=Scratch,dc=test,dc=local";
			// The box is created only when it is missing, so the test can run again after its own
			// Delete.
			if (!System.DirectoryServices.DirectoryEntry.Exists(path))
			{
				// Made with the framework's own entry: the project's Children.Add also sets up the
				// object's security descriptor, which Mono does not implement.
				using (var scratch = new System.DirectoryServices.DirectoryEntry("LDAP://localhost/ou=Scratch,dc=test,dc=local"))
				using (var box = scratch.Children.Add("ou=Box", "organizationalUnit"))
				{
					box.Properties["objectClass"].Value = "organizationalUnit";
					box.CommitChanges();
				}
			}

			using (var box = Factory.CreateDirectoryEntry("LDAP://ou=Box,ou=Scratch,dc=test,dc=local"))
			{
				// The write is committed, and a freshly created entry reads the value back, so the
				// check sees what the server stored.
				box.Properties["description"].Value = new AdPropertyValue("checked");
				box.CommitChanges();
			}
			using (var box = Factory.CreateDirectoryEntry("LDAP://ou=Box,ou=Scratch,dc=test,dc=local"))
			{
				Assert.Equal("checked", box.Properties["description"].Value.GetString());
				box.Delete();
			}
			// After Delete the existence check must fail.
			Assert.False(Factory.DoesDirectoryEntryExist("LDAP://ou=Box,ou=Scratch,dc=test,dc=local"));
		}
	}
}
