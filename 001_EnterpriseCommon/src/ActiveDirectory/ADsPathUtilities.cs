using System.Linq;
using System.Text.RegularExpressions;

namespace Enterprise.Common.ActiveDirectory
{
    public static class ADsPathUtilities
    {
        public static string ToLdapPath(this string distinguishedName)
        {
            // A slash inside a distinguished name is escaped as "\/" so ADSI does not read it as a
            // path separator.
            return "LDAP://" + distinguishedName.Replace(@"/", @"\/");
        }

        public static string ToUserPrincipalName(string adsPath)
        {
            if (adsPath.StartsWith("WinNT", System.StringComparison.OrdinalIgnoreCase))
            {
                return ConvertFromWinNtPath(adsPath);
            }
            if (adsPath.StartsWith("GC", System.StringComparison.OrdinalIgnoreCase)
                || adsPath.StartsWith("LDAP", System.StringComparison.OrdinalIgnoreCase))
            {
                return ConvertFromLdapPath(adsPath);
            }

            throw new System.NotSupportedException("ASDI provider not supported.");
        }

        private static string ConvertFromLdapPath(string adsPath)
        {
            var match = Regex.Match(adsPath, "CN=(?<user>.+?),\\w{2}=");
            string user = match.Result("${user}");
            string domainName = Regex.Split(adsPath, ",DC=")
                                     .Skip(1)
                                     .Aggregate((aggregation, item) => aggregation + "." + item);

            return domainName + "\\" + user;
        }

        private static string ConvertFromWinNtPath(string adsPath)
        {
            var match = Regex.Match(adsPath, "://(.+/)?(?<domain>.+)/(?<user>.+)");
            return match.Result("${domain}\\${user}");
        }
    }
}
