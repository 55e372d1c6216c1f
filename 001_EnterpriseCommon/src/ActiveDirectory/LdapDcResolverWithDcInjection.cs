/*
 * Rewrites directory paths that name no server so they point at DcName. When DcName is null or
 * empty, or the path already names a server, the path is returned unchanged and the result is
 * false.
 */
using System.Text.RegularExpressions;
using Enterprise.Common.ExtensionAlgorithms;

namespace Enterprise.Common.ActiveDirectory
{
	public abstract class LdapDcResolverWithDcInjection : ILdapDcResolver
	{
		private const string EmptyString = "";
		private static readonly Regex Pattern = new Regex(@"(?'schema'\w+://)((?'server'[^=/]+)/)?(?'path'.+)", RegexOptions.Compiled);

		protected LdapDcResolverWithDcInjection(string domainController)
		{
			DcName = domainController;
		}

		public string DcName { get; protected set; }

		public bool TryResolveDc(string path, out string pathWithResolvedDc)
		{
			if (!string.IsNullOrEmpty(DcName) && TryResolvePathWithNotProvidedServer(path, out pathWithResolvedDc))
			{
				return true;
			}

			pathWithResolvedDc = path;
			return false;
		}


		private bool TryResolvePathWithNotProvidedServer(string path, out string resolvedPath)
		{
			if (path.EqualsIgnoreCase("GC:") || path.EqualsIgnoreCase("LDAP:"))
			{
				resolvedPath = path + "//" + DcName;
				return true;
			}

			var match = Pattern.Match(path);
			if (!match.Success || match.Groups["server"].Success)
			{
				resolvedPath = EmptyString;
				return false;
			}

			resolvedPath = GetGroupValue(match, "schema") + DcName + "/" + GetGroupValue(match, "path");
			return true;
		}

		private static string GetGroupValue(Match match, string groupName)
		{
			var group = match.Groups[groupName];
			return group.Success ? group.Value : string.Empty;
		}
	}
}
