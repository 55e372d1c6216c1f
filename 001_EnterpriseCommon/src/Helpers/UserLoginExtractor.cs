using System.Security.Principal;

namespace Enterprise.Common.Helpers
{
    /// <summary>
    /// Login of the user the current code runs as.
    /// </summary>
    public static class UserLoginExtractor
    {
        public static string GetCurrentWindowsIdentityLogin()
        {
            using (var identity = WindowsIdentity.GetCurrent())
            {
                return identity.Name;
            }
        }
    }
}
