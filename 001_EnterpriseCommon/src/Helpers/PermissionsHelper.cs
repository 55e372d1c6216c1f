/*
 * Folds a set of access rules into one effective value of a flags enum. The bits of allowed rules
 * and the bits of denied rules are each OR-ed together, and every denied bit then removes the
 * matching allowed bit, so a deny wins over an allow whatever the rule order.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Security.AccessControl;

namespace Enterprise.Common.Helpers
{
    public static class PermissionsHelper
    {
        /// <summary>
        /// The (int)(object) unboxing below requires TPermissionsEnum to have an int underlying
        /// type. An enum backed by long or another type throws InvalidCastException.
        /// </summary>
        public static TPermissionsEnum GetEffectiveAccessPermissions<TAccessRule, TPermissionsEnum>(IEnumerable<TAccessRule> rules, Func<TAccessRule, bool> getIsRuleAllowed, Func<TAccessRule, TPermissionsEnum> getPermission)
            where TAccessRule : AccessRule
            where TPermissionsEnum : struct
        {
            // Taken from https://msdn.microsoft.com/en-us/library/system.security.accesscontrol.securityidentifier.aspx

            // Collect allow and deny rights against this identity.
            var permissionsAllowed = 0;
            // Example: allowed 0111 and denied 0010 give (0111 | 0010) ^ 0010 = 0101, so only the
            // denied bit is dropped. The int is turned back into the enum by parsing its invariant
            // decimal text.
            var permissionsDenied = 0;

            foreach (var rule in rules)
            {
                var permission = (int) (object) getPermission(rule);

                // The number of supported permission types is finite.
                if (getIsRuleAllowed(rule))
                {
                    permissionsAllowed |= permission;
                }
                else
                {
                    permissionsDenied |= permission;
                }
            }

            // Calculate the set of effective rights
            return (TPermissionsEnum) Enum.Parse(
                typeof(TPermissionsEnum),
                ((permissionsAllowed | permissionsDenied) ^ permissionsDenied).ToString(CultureInfo.InvariantCulture),
                true);
        }
    }
}
