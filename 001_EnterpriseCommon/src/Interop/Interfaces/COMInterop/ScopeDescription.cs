/*
 * Describes one picker scope, which AdObjectPicker copies field by field into the native scope
 * structure, and defines the flag enums for its fields. Each enum is uint-backed and marked Flags,
 * so values combine with | and cast directly to the native flag words.
 */
using System;

namespace Enterprise.Common.Interop.Interfaces.COMInterop
{
	/// <summary>
	/// One scope the picker offers (DSOP_SCOPE_INIT_INFO) and the objects it shows there.
	/// </summary>
	public sealed class ScopeDescription
	{
		/// <summary>
		/// Scope type bits can be combined so that several scope types share one configuration,
		/// e.g. UPLEVEL_JOINED_DOMAIN | GLOBAL_CATALOG is 0x12.
		/// </summary>
		public AdPickerScopeType ScopeType { get; set; }

		public AdPickerScopeFlags ScopeFlags { get; set; }

		/// <summary>
		/// Object filters for uplevel scopes in both mixed and native mode, e.g.
		/// UPLEVEL_FILTER_USERS | UPLEVEL_FILTER_COMPUTERS is 0x802.
		/// </summary>
		public AdPickerUplevelFilterFlags UplevelFilterBothModes { get; set; }

		public AdPickerUplevelFilterFlags UplevelFilterMixedModeOnly { get; set; }

		public AdPickerUplevelFilterFlags UplevelFilterNativeModeOnly { get; set; }

		public AdPickerDownlevelFilterFlags DownlevelFilter { get; set; }
	}

	/// <summary>
	/// DSOP_SCOPE_TYPE_* values.
	/// </summary>
	[Flags]
	public enum AdPickerScopeType : uint
	{
		TARGET_COMPUTER = 0x00000001,
		UPLEVEL_JOINED_DOMAIN = 0x00000002,
		DOWNLEVEL_JOINED_DOMAIN = 0x00000004,
		ENTERPRISE_DOMAIN = 0x00000008,
		GLOBAL_CATALOG = 0x00000010,
		WORKGROUP = 0x00000080
	}

	/// <summary>
	/// DSOP_SCOPE_FLAG_* values.
	/// </summary>
	[Flags]
	public enum AdPickerScopeFlags : uint
	{
		SCOPE_FLAG_STARTING_SCOPE = 0x00000001,
		SCOPE_FLAG_WANT_PROVIDER_WINNT = 0x00000002,
		SCOPE_FLAG_WANT_PROVIDER_LDAP = 0x00000004,
		SCOPE_FLAG_WANT_PROVIDER_GC = 0x00000008,
		SCOPE_FLAG_DEFAULT_FILTER_USERS = 0x00000040,
		SCOPE_FLAG_DEFAULT_FILTER_GROUPS = 0x00000080,
		SCOPE_FLAG_DEFAULT_FILTER_COMPUTERS = 0x00000100,
		SCOPE_FLAG_DEFAULT_FILTER_CONTACTS = 0x00000200
	}

	/// <summary>
	/// DSOP_FILTER_* values for uplevel (Active Directory) scopes.
	/// </summary>
	[Flags]
	public enum AdPickerUplevelFilterFlags : uint
	{
		UPLEVEL_FILTER_USERS = 0x00000002,
		UPLEVEL_FILTER_UNIVERSAL_GROUPS_DL = 0x00000010,
		UPLEVEL_FILTER_UNIVERSAL_GROUPS_SE = 0x00000020,
		UPLEVEL_FILTER_GLOBAL_GROUPS_DL = 0x00000040,
		UPLEVEL_FILTER_GLOBAL_GROUPS_SE = 0x00000080,
		UPLEVEL_FILTER_DOMAIN_LOCAL_GROUPS_DL = 0x00000100,
		UPLEVEL_FILTER_DOMAIN_LOCAL_GROUPS_SE = 0x00000200,
		UPLEVEL_FILTER_CONTACTS = 0x00000400,
		UPLEVEL_FILTER_COMPUTERS = 0x00000800
	}

	/// <summary>
	/// DSOP_DOWNLEVEL_FILTER_* values for downlevel (NT4 and workgroup) scopes.
	/// </summary>
	[Flags]
	public enum AdPickerDownlevelFilterFlags : uint
	{
		/// <summary>
		/// Every downlevel value carries the top bit 0x80000000, so combinations keep it set:
		/// DOWNLEVEL_FILTER_USERS | DOWNLEVEL_FILTER_COMPUTERS is 0x80000009.
		/// </summary>
		DOWNLEVEL_FILTER_USERS = 0x80000001,
		DOWNLEVEL_FILTER_GLOBAL_GROUPS = 0x80000004,
		DOWNLEVEL_FILTER_COMPUTERS = 0x80000008
	}
}
