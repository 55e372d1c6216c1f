/*
 * Extension and helper methods around IAdObjectPicker. They build ScopeDescription filters for
 * users, groups or computers, show the picker, and read the requested attributes back from each
 * ObjectSelection. The attribute names passed to PickObjects decide what the readers can find, so
 * GetGuid and GetSid depend on objectGUID and objectSid being requested, as PickAdItems does. The
 * Select methods use only the first selected object and call the given action with it, doing
 * nothing when the picker returns no selection. UserSelectedByAdPicker carries the display name,
 * user principal name and object GUID of a picked user.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Enterprise.Common.ActiveDirectory;
using Enterprise.Common.Interop.Interfaces;
using Enterprise.Common.Interop.Interfaces.COMInterop;
using Enterprise.Common.Threading;

namespace Enterprise.Common.Ui
{
    public static class SelectActiveDirectoryObjectHelper
    {
        public static IEnumerable<ObjectSelection> PickAdUsers(this IAdObjectPicker picker)
        {
            // The negated literals are false. So multiple selection is on, only users are offered,
            // and neither distribution nor security-enabled groups are added. A null picker result
            // becomes an empty list.
            return picker.PickAdItems(!true, true, !true) ?? new List<ObjectSelection>();
        }

        public static IEnumerable<ObjectSelection> PickAdItems(this IAdObjectPicker picker, bool allowDistributionGroups, bool allowMultipleSelection, bool allowUserGroups = true)
        {
            var flags = AdPickerUplevelFilterFlags.UPLEVEL_FILTER_USERS;
            // Contacts and security-enabled groups are added together under allowUserGroups; users
            // are always included.
            if (allowUserGroups)
                flags |= AdPickerUplevelFilterFlags.UPLEVEL_FILTER_CONTACTS |
                         AdPickerUplevelFilterFlags.UPLEVEL_FILTER_UNIVERSAL_GROUPS_SE |
                         AdPickerUplevelFilterFlags.UPLEVEL_FILTER_GLOBAL_GROUPS_SE |
                         AdPickerUplevelFilterFlags.UPLEVEL_FILTER_DOMAIN_LOCAL_GROUPS_SE;
            if (allowDistributionGroups)
                flags |= AdPickerUplevelFilterFlags.UPLEVEL_FILTER_GLOBAL_GROUPS_DL |
                         AdPickerUplevelFilterFlags.UPLEVEL_FILTER_UNIVERSAL_GROUPS_DL |
                         AdPickerUplevelFilterFlags.UPLEVEL_FILTER_DOMAIN_LOCAL_GROUPS_DL;
            return picker.PickObjects(
                allowMultipleSelection,
                new[]
                {
                    new ScopeDescription
                    {
                        // The same uplevel flags are set for both-modes, mixed-only and
                        // native-only, so the filter does not depend on the domain mode.
                        DownlevelFilter = AdPickerDownlevelFilterFlags.DOWNLEVEL_FILTER_USERS | AdPickerDownlevelFilterFlags.DOWNLEVEL_FILTER_GLOBAL_GROUPS,
                        ScopeFlags = AdPickerScopeFlags.SCOPE_FLAG_STARTING_SCOPE | AdPickerScopeFlags.SCOPE_FLAG_DEFAULT_FILTER_USERS |
                                     AdPickerScopeFlags.SCOPE_FLAG_DEFAULT_FILTER_GROUPS | AdPickerScopeFlags.SCOPE_FLAG_DEFAULT_FILTER_CONTACTS,
                        ScopeType = AdPickerScopeType.UPLEVEL_JOINED_DOMAIN | AdPickerScopeType.DOWNLEVEL_JOINED_DOMAIN |
                                    AdPickerScopeType.ENTERPRISE_DOMAIN | AdPickerScopeType.GLOBAL_CATALOG,
                        UplevelFilterBothModes = flags,
                        UplevelFilterMixedModeOnly = flags,
                        UplevelFilterNativeModeOnly = flags
                    }
                },
                new[] { "groupType", "objectGUID", "objectSid" });
        }

        public static Guid GetGuid(this ObjectSelection adObject)
        {
            // A missing objectGUID throws rather than returning an empty Guid. The value must be a
            // 16-byte array, as the Guid constructor requires.
            if (!adObject.Attributes.ContainsKey("objectGUID"))
                throw new InvalidOperationException("No object guid in query result.");
            var guidAttributeValue = adObject.Attributes["objectGUID"];
            return new Guid((byte[])guidAttributeValue);
        }

        public static string GetSid(this ObjectSelection adObject)
        {
            // A null objectSid yields an empty string. Otherwise the binary SID, read from offset
            // 0, is converted to its S-1-... string form.
            if (adObject.Attributes["objectSid"] == null)
                return string.Empty;
            var sidValue = adObject.Attributes["objectSid"];
            var sid = new System.Security.Principal.SecurityIdentifier((byte[])sidValue, 0);
            return sid.ToString();
        }

        public static bool IsContainer(this ObjectSelection adObject)
        {
            // Returns what DirectoryEntryExtensions.IsSecurityGroup reports for the object's AD
            // attributes.
            return DirectoryEntryExtensions.IsSecurityGroup(adObject.GetAdAttributes());
        }

        public static void SelectComputer(IAdObjectPicker picker, Action<string> action)
        {
            const AdPickerDownlevelFilterFlags downLevelFilterComputers = AdPickerDownlevelFilterFlags.DOWNLEVEL_FILTER_COMPUTERS;
            const AdPickerUplevelFilterFlags upLevelFilterComputers = AdPickerUplevelFilterFlags.UPLEVEL_FILTER_COMPUTERS;
            // Computers can come from the WinNT, LDAP or global catalog providers, and the scope
            // below adds WORKGROUP to the domain and catalog scope types.
            const AdPickerScopeFlags scopeFlagsComputer = AdPickerScopeFlags.SCOPE_FLAG_WANT_PROVIDER_WINNT |
                                                          AdPickerScopeFlags.SCOPE_FLAG_WANT_PROVIDER_LDAP | AdPickerScopeFlags.SCOPE_FLAG_WANT_PROVIDER_GC |
                                                          AdPickerScopeFlags.SCOPE_FLAG_DEFAULT_FILTER_COMPUTERS;
            var objects =
                picker.PickObjects(
                    false,
                    new[]
                    {
                        new ScopeDescription
                        {
                            DownlevelFilter = downLevelFilterComputers,
                            ScopeFlags = scopeFlagsComputer,
                            ScopeType = AdPickerScopeType.UPLEVEL_JOINED_DOMAIN | AdPickerScopeType.DOWNLEVEL_JOINED_DOMAIN | AdPickerScopeType.ENTERPRISE_DOMAIN |
                                        AdPickerScopeType.GLOBAL_CATALOG | AdPickerScopeType.WORKGROUP,
                            UplevelFilterBothModes = upLevelFilterComputers,
                            UplevelFilterMixedModeOnly = upLevelFilterComputers,
                            UplevelFilterNativeModeOnly = upLevelFilterComputers
                        }
                    },
                    new[] { "dNSHostName" }).ToArray();
            if (!objects.Any())
                return;
            var dialogResult = objects.First();

            // A missing dNSHostName becomes an empty string, so the picker's Name is passed to the
            // action instead.
            var dNSHostname = (dialogResult.Attributes["dNSHostName"] ?? string.Empty).ToString();
            var computerName = string.IsNullOrEmpty(dNSHostname) ? dialogResult.Name : dNSHostname;
            action(computerName);
        }

        public static void SelectAdUser(IAdObjectPicker picker, Action<UserSelectedByAdPicker> action)
        {
            // Parents the dialog to the calling thread's active window and leaves out the
            // TARGET_COMPUTER scope.
            InternalSelectUser(picker, action, WindowFindHelper.GetActiveWindow(), false);
        }

        public static void SelectUser(IAdObjectPicker picker, Action<UserSelectedByAdPicker> action, string processName, string windowTitle)
        {
            // Runs on a separate STA thread and joins it. The picker is parented to the handle of
            // the owner that FormHelper.Show supplies for the given process and window title, and
            // this path includes the TARGET_COMPUTER scope.
            ThreadHelper.StartAndJoinThreadInStaApartamentState(() => FormHelper.Show(processName, windowTitle, owner => InternalSelectUser(picker, action, owner.Handle)));
        }

        private static void InternalSelectUser(IAdObjectPicker picker, Action<UserSelectedByAdPicker> action, IntPtr owner, bool isTargetComputerScopeIncluded = true)
        {
            var scope = new ScopeDescription
            {
                DownlevelFilter = AdPickerDownlevelFilterFlags.DOWNLEVEL_FILTER_USERS,
                ScopeFlags = AdPickerScopeFlags.SCOPE_FLAG_DEFAULT_FILTER_USERS,
                ScopeType = AdPickerScopeType.TARGET_COMPUTER,
                UplevelFilterBothModes = AdPickerUplevelFilterFlags.UPLEVEL_FILTER_USERS,
                UplevelFilterMixedModeOnly = AdPickerUplevelFilterFlags.UPLEVEL_FILTER_USERS,
                UplevelFilterNativeModeOnly = AdPickerUplevelFilterFlags.UPLEVEL_FILTER_USERS
            };
            var scope2 = new ScopeDescription
            {
                DownlevelFilter = AdPickerDownlevelFilterFlags.DOWNLEVEL_FILTER_USERS,
                ScopeFlags = AdPickerScopeFlags.SCOPE_FLAG_STARTING_SCOPE | AdPickerScopeFlags.SCOPE_FLAG_DEFAULT_FILTER_USERS,
                ScopeType = AdPickerScopeType.UPLEVEL_JOINED_DOMAIN | AdPickerScopeType.DOWNLEVEL_JOINED_DOMAIN |
                            AdPickerScopeType.ENTERPRISE_DOMAIN | AdPickerScopeType.GLOBAL_CATALOG,
                UplevelFilterBothModes = AdPickerUplevelFilterFlags.UPLEVEL_FILTER_USERS,
                UplevelFilterMixedModeOnly = AdPickerUplevelFilterFlags.UPLEVEL_FILTER_USERS,
                UplevelFilterNativeModeOnly = AdPickerUplevelFilterFlags.UPLEVEL_FILTER_USERS
            };

            // scope2 covers the domains and global catalog and is flagged as the starting scope,
            // so it comes first; scope covers only the target computer.
            var scopes = isTargetComputerScopeIncluded ? new[] { scope2, scope } : new[] { scope2 };

            var objects = picker.PickObjects(owner, false, scopes, new[] { "objectGUID", "displayName", "cn" }).ToArray();
            if (!objects.Any())
                return;
            var pickSelection = objects.First();
            // sidValue holds the objectGUID bytes. A null value becomes Guid.Empty in the result
            // below.
            var sidValue = (byte[])pickSelection.Attributes["objectGUID"];
            // displayName falls back to cn, and an empty result falls back to the selection's
            // Name.
            var displayNameValue = (string)(pickSelection.Attributes["displayName"] ?? pickSelection.Attributes["cn"]);
            action(new UserSelectedByAdPicker(
                string.IsNullOrEmpty(displayNameValue) ? pickSelection.Name : displayNameValue,
                string.IsNullOrEmpty(pickSelection.UserPrincipalName) ? ADsPathUtilities.ToUserPrincipalName(pickSelection.ADsPath) : pickSelection.UserPrincipalName,
                sidValue == null ? Guid.Empty : new Guid(sidValue)));
        }
    }

    /// <summary>
    /// Result handed to the action in SelectAdUser and SelectUser; its properties are set only by
    /// the constructor.
    /// </summary>
    public sealed class UserSelectedByAdPicker
    {
        public UserSelectedByAdPicker(string displayName, string userPrincipalName, Guid objectGuid)
        {
            DisplayName = displayName;
            UserPrincipalName = userPrincipalName;
            ObjectGuid = objectGuid;
        }

        public string DisplayName { get; private set; }

        public string UserPrincipalName { get; private set; }

        public Guid ObjectGuid { get; private set; }
    }
}
