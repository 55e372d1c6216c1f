/*
 * Finds a domain controller for the local machine through the Win32 DsGetDcName call. It always
 * asks for a directory service reachable over IP and for the name in DNS form, and the caller can
 * add forced rediscovery, a global catalog requirement and a writability requirement. On success
 * the native structure is copied into DOMAIN_CONTROLLER_INFO and the leading backslashes are
 * stripped from the controller name. On failure the error code is logged and an empty string is
 * returned. The native buffer is freed in a finally block after the managed copy is made.
 */
using System;
using System.Runtime.InteropServices;
using Enterprise.Common.Logging;

namespace Enterprise.Common.ActiveDirectory
{
	public static class MachineDomainControllerProvider
	{
		[Flags]
		private enum DSGETDCNAME_FLAGS : uint
		{
			DS_FORCE_REDISCOVERY = 0x00000001,
			DS_DIRECTORY_SERVICE_REQUIRED = 0x00000010,
			DS_DIRECTORY_SERVICE_PREFERRED = 0x00000020,
			DS_GC_SERVER_REQUIRED = 0x00000040,
			DS_PDC_REQUIRED = 0x00000080,
			DS_BACKGROUND_ONLY = 0x00000100,
			DS_IP_REQUIRED = 0x00000200,
			DS_KDC_REQUIRED = 0x00000400,
			DS_TIMESERV_REQUIRED = 0x00000800,
			DS_WRITABLE_REQUIRED = 0x00001000,
			DS_GOOD_TIMESERV_PREFERRED = 0x00002000,
			DS_AVOID_SELF = 0x00004000,
			DS_ONLY_LDAP_NEEDED = 0x00008000,
			DS_IS_FLAT_NAME = 0x00010000,
			DS_IS_DNS_NAME = 0x00020000,
			DS_RETURN_DNS_NAME = 0x40000000,
			DS_RETURN_FLAT_NAME = 0x80000000
		}

		[DllImport("Netapi32.dll", CharSet = CharSet.Auto, SetLastError = true)]
		static extern int DsGetDcName(
			[MarshalAs(UnmanagedType.LPTStr)] string computerName,
			[MarshalAs(UnmanagedType.LPTStr)] string domainName,
			[In] int domainGuid,
			[MarshalAs(UnmanagedType.LPTStr)] string siteName,
			[MarshalAs(UnmanagedType.U4)] DSGETDCNAME_FLAGS flags,
			out IntPtr pDOMAIN_CONTROLLER_INFO);

		[DllImport("Netapi32.dll", SetLastError = true)]
		static extern int NetApiBufferFree(IntPtr buffer);

		/// <summary>
		/// The fields must stay in this order and keep these types, because they are marshalled in
		/// sequence from the native DOMAIN_CONTROLLER_INFO.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
		private struct DOMAIN_CONTROLLER_INFO
		{
			[MarshalAs(UnmanagedType.LPTStr)]
			public string DomainControllerName;

			[MarshalAs(UnmanagedType.LPTStr)]
			public string DomainControllerAddress;

			public uint DomainControllerAddressType;
			public Guid DomainGuid;

			[MarshalAs(UnmanagedType.LPTStr)]
			public string DomainName;

			[MarshalAs(UnmanagedType.LPTStr)]
			public string DnsForestName;

			public uint Flags;

			[MarshalAs(UnmanagedType.LPTStr)]
			public string DcSiteName;

			[MarshalAs(UnmanagedType.LPTStr)]
			public string ClientSiteName;
		}

		/// <summary>
		/// Returns string.Empty when the lookup fails. LdapDcResolverWithDcInjection treats an
		/// empty name as "leave paths unchanged".
		/// </summary>
		public static string CalculateDcNameWithDefaultEmptyResult(
			IComponentLogger logger,
			bool forceRediscovery,
			bool globalCatalogRequired,
			bool writingRequired)
		{
			string domainControllerName;
			return TryGetDomainControllerName(logger, forceRediscovery, globalCatalogRequired, writingRequired, out domainControllerName)
					? domainControllerName
					: string.Empty;
		}

		private static bool TryGetDomainControllerName(
			IComponentLogger logger,
			bool forceRediscovery,
			bool globalCatalogRequired,
			bool writingRequired,
			out string domainControllerName)
		{
			IntPtr pDCI = IntPtr.Zero;
			try
			{
				const DSGETDCNAME_FLAGS flags =
					DSGETDCNAME_FLAGS.DS_RETURN_DNS_NAME
					| DSGETDCNAME_FLAGS.DS_DIRECTORY_SERVICE_REQUIRED
					| DSGETDCNAME_FLAGS.DS_IP_REQUIRED;
				// Empty computer, domain and site strings request a controller for the local
				// machine's own domain and site.
				var dsGetDcNameCode = DsGetDcName(
					String.Empty,
					String.Empty,
					0,
					String.Empty,
					(forceRediscovery ? DSGETDCNAME_FLAGS.DS_FORCE_REDISCOVERY : 0)
					| (globalCatalogRequired ? DSGETDCNAME_FLAGS.DS_GC_SERVER_REQUIRED : 0)
					| (writingRequired ? DSGETDCNAME_FLAGS.DS_WRITABLE_REQUIRED : 0)
					| flags,
					out pDCI);
				// Zero is success. Any other value is a Win32 error code.
				if (dsGetDcNameCode == 0)
				{
					var dci = (DOMAIN_CONTROLLER_INFO) Marshal.PtrToStructure(pDCI, typeof (DOMAIN_CONTROLLER_INFO));
					// DsGetDcName returns the name with a "\\" prefix, so "\\dc01.corp.local"
					// becomes "dc01.corp.local".
					domainControllerName = dci.DomainControllerName.TrimStart('\\');
					return true;
				}

				logger.WriteInformation(string.Format("DsGetDcName failed with error code {0}", dsGetDcNameCode));
				domainControllerName = null;
				return false;
			}
			finally
			{
				// Runs after PtrToStructure has copied the strings into managed memory, so freeing
				// the buffer does not affect the returned name.
				NetApiBufferFree(pDCI);
			}
		}
	}
}
