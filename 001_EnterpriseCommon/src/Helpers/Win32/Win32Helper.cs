/*
 * Declares P/Invoke entry points and marshalling types for two Windows tasks: resolving an account
 * name to a SID, and granting account rights through the local security policy. The policy is
 * opened with LsaOpenPolicy using access bits from LogonAsServiceAccessPolicy, rights are added as
 * LogonAsServiceUnicodeString values, and the handle is released with LsaClose. The LSA calls
 * return NTSTATUS values, which LsaNtStatusToWinError converts to Win32 error codes.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace Enterprise.Common.Helpers.Win32
{
    /// <summary>
    /// Windows API calls for account lookup and the local security policy (advapi32, kernel32);
    /// Windows only.
    /// </summary>
    public static class Win32Helper
    {
        /// <summary>
        /// Called with a buffer that is too small, this fails and writes the needed sizes into
        /// cbSid and cchReferencedDomainName; SetLastError makes the error readable through
        /// Marshal.GetLastWin32Error.
        /// </summary>
        [DllImport("advapi32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        public static extern bool LookupAccountName(string systemName, string accountName, IntPtr sid, ref int cbSid,
            StringBuilder referencedDomainName, ref int cchReferencedDomainName, out int use);

        [DllImport("kernel32.dll")]
        public static extern int GetLastError();

        [DllImport("advapi32.dll")]
        public static extern uint LsaOpenPolicy(ref LogonAsServiceUnicodeString systemName, ref LogonAsServiceObjectAttributes objectAttributes,
            LogonAsServiceAccessPolicy desiredAccess, out IntPtr policyHandle);

        [DllImport("advapi32.dll")]
        public static extern int LsaNtStatusToWinError(uint status);

        [DllImport("advapi32.dll")]
        public static extern uint LsaAddAccountRights(IntPtr policyHandle, IntPtr accountSid, LogonAsServiceUnicodeString[] userRights, int countOfRights);

        [DllImport("advapi32.dll")]
        public static extern uint LsaClose(IntPtr policyHandle);

        [DllImport("advapi32.dll")]
        public static extern IntPtr FreeSid(IntPtr sid);

        [DllImport("kernel32.dll", SetLastError = true)]
        public static extern bool CloseHandle(IntPtr handle);
    }

    /// <summary>
    /// LSA_UNICODE_STRING.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    public struct LogonAsServiceUnicodeString
    {
        public ushort Length;
        public ushort MaximumLength;
        [MarshalAs(UnmanagedType.LPWStr)]
        public string Buffer;

        /// <summary>
        /// Length counts bytes without the terminator and MaximumLength counts them with it, e.g.
        /// "abc" gives 6 and 8; a null value throws, and byte counts above 65535 wrap in the
        /// unchecked ushort casts.
        /// </summary>
        public LogonAsServiceUnicodeString(string value)
        {
            Buffer = value;
            Length = (ushort)(value.Length * UnicodeEncoding.CharSize);
            MaximumLength = (ushort)((value.Length + 1) * UnicodeEncoding.CharSize);
        }
    }

    /// <summary>
    /// LSA_OBJECT_ATTRIBUTES; all zero for LsaOpenPolicy.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct LogonAsServiceObjectAttributes
    {
        /// <summary>
        /// Sequential layout keeps field order identical to the native structure, and the IntPtr
        /// fields follow the bitness of the process.
        /// </summary>
        public int Length;
        public IntPtr RootDirectory;
        public IntPtr ObjectName;
        public int Attributes;
        public IntPtr SecurityDescriptor;
        public IntPtr SecurityQualityOfService;
    }

    /// <summary>
    /// POLICY_* access rights of LsaOpenPolicy.
    /// </summary>
    [Flags]
    public enum LogonAsServiceAccessPolicy
    {
        /// <summary>
        /// Bits combine with | to request several rights in one LsaOpenPolicy call, e.g.
        /// CreateAccount | LookupNames is 0x810.
        /// </summary>
        ViewLocalInformation = 0x00000001,
        ViewAuditInformation = 0x00000002,
        GetPrivateInformation = 0x00000004,
        TrustAdmin = 0x00000008,
        CreateAccount = 0x00000010,
        CreateSecret = 0x00000020,
        CreatePrivilege = 0x00000040,
        SetDefaultQuotaLimits = 0x00000080,
        SetAuditRequirements = 0x00000100,
        AuditLogAdmin = 0x00000200,
        ServerAdmin = 0x00000400,
        LookupNames = 0x00000800,
        Notification = 0x00001000
    }
}
