/*
 * Grants the "log on as a service" right to a named Windows account through the Local Security
 * Authority. It resolves the name to a SID with two LookupAccountName calls, opens the LSA policy
 * and adds the right to that SID. On success or failure it closes the policy handle and frees the
 * SID buffer it allocated.
 */
using System;
using System.Text;
using Enterprise.Common.Aop;
using Enterprise.Common.Helpers;
using Microsoft.Win32.SafeHandles;

#pragma warning disable 1591

namespace Enterprise.Common.Helpers.Win32
{
    public static class LogonAsServiceHelper
    {
        private const string LogonAsServicePrivilegeName = "SeServiceLogonRight";

        /// <summary>
        /// The account is looked up with a null system name, that is, on the local computer. Each
        /// failed step throws ApplicationException carrying the error code.
        /// </summary>
        public static void AddRights([NotEmpty] string samCompatibleUserName)
        {
            // Both start at zero so the finally block releases only what was actually acquired.
            var pSid = IntPtr.Zero;
            var policyHandle = IntPtr.Zero;

            try
            {
                var cbSid = 0;
                var cchReferencedDomainName = 0;
                var sidNameUse = 0;
                var referencedDomainName = new StringBuilder();

                // The first call passes no SID buffer and zero sizes. It is used only to fill
                // cbSid and cchReferencedDomainName with the sizes needed, so its result is not
                // checked.
                Win32Helper.LookupAccountName(null, samCompatibleUserName, pSid, ref cbSid, referencedDomainName, ref cchReferencedDomainName,
                                  out sidNameUse);

                // The unmanaged buffer is exactly the reported SID size and is freed in the
                // finally block.
                pSid = System.Runtime.InteropServices.Marshal.AllocHGlobal(cbSid);
                // Capacity is (length + 1) * 2, so a 7-character domain name gives 16.
                referencedDomainName = new StringBuilder((cchReferencedDomainName + 1) * 2);
                // The second call fills the SID buffer and the domain name using the sizes from
                // the first call.
                var success = Win32Helper.LookupAccountName(null, samCompatibleUserName, pSid, ref cbSid,
                                                            referencedDomainName, ref cchReferencedDomainName, out sidNameUse);
                if (!success)
                {
                    throw new ApplicationException("LookupAccountName failed. Win32 error: " + Win32Helper.GetLastError());
                }

                var objectAttributes = new LogonAsServiceObjectAttributes();
                var systemName = new LogonAsServiceUnicodeString();

                // Requests the whole listed set of policy access rights in one open call.
                var ntsResult = Win32Helper.LsaOpenPolicy(ref systemName, ref objectAttributes, LogonAsServiceAccessPolicy.ViewLocalInformation |
                                                                                     LogonAsServiceAccessPolicy.ViewAuditInformation |
                                                                                     LogonAsServiceAccessPolicy.GetPrivateInformation |
                                                                                     LogonAsServiceAccessPolicy.TrustAdmin |
                                                                                     LogonAsServiceAccessPolicy.CreateAccount |
                                                                                     LogonAsServiceAccessPolicy.CreateSecret |
                                                                                     LogonAsServiceAccessPolicy.CreatePrivilege |
                                                                                     LogonAsServiceAccessPolicy.SetDefaultQuotaLimits |
                                                                                     LogonAsServiceAccessPolicy.SetAuditRequirements |
                                                                                     LogonAsServiceAccessPolicy.AuditLogAdmin |
                                                                                     LogonAsServiceAccessPolicy.ServerAdmin |
                                                                                     LogonAsServiceAccessPolicy.LookupNames |
                                                                                     LogonAsServiceAccessPolicy.Notification,
                                                                 out policyHandle);

                // LSA functions return an NTSTATUS rather than setting the last-error value. It is
                // converted to a Win32 code, where 0 means success.
                var winErrorCode = Win32Helper.LsaNtStatusToWinError(ntsResult);
                if (winErrorCode != 0)
                {
                    throw new ApplicationException("OpenPolicy failed. Win32 error: " + winErrorCode);
                }

                // A one-element array holding the right, with its length passed as the count.
                var userRights = new LogonAsServiceUnicodeString[] { new LogonAsServiceUnicodeString(LogonAsServicePrivilegeName) };
                var result = Win32Helper.LsaAddAccountRights(policyHandle, pSid, userRights, userRights.Length);
                winErrorCode = Win32Helper.LsaNtStatusToWinError(result);
                if (winErrorCode != 0)
                {
                    throw new ApplicationException("LsaAddAccountRights failed. Win32 error: " + winErrorCode);
                }
            }
            finally
            {
                // The finally block runs on success and after every throw; it closes the policy
                // handle before freeing the SID.
                if (policyHandle != IntPtr.Zero)
                {
                    Win32Helper.LsaClose(policyHandle);
                }

                if (pSid != IntPtr.Zero)
                {
                    System.Runtime.InteropServices.Marshal.FreeHGlobal(pSid);
                }
            }
        }
    }
}
