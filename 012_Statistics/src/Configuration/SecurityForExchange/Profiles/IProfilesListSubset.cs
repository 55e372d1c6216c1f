using System;
using System.Collections.Generic;
using System.Linq;
using Configuration.SecurityForExchange.ExchangeServer;
using Enterprise.Configuration;
using Enterprise.Configuration.Subsets;

namespace Configuration.SecurityForExchange.Profiles
{
	/// <summary>
	/// The server profiles: each groups servers that share their settings.
	/// </summary>
	public interface IProfilesListSubset : IItemsSubset<IProfile>, ISubsetBase
	{
	}

	/// <summary>
	/// A server profile: its name and the FQDNs of its servers.
	/// </summary>
	public interface IProfile
	{
		string DisplayName { get; }

		IList<string> ServerFqdns { get; }
	}

	public static class ProfilesListSubsetExtensions
	{
		public static bool IsServerInProfile(this IProfilesListSubset profiles, IServerProductInstallation3 server)
		{
			return profiles.GetServerProfile(server) != null;
		}

		/// <summary>
		/// The profile the server belongs to, or null.
		/// </summary>
		public static IProfile GetServerProfile(this IProfilesListSubset profiles, IServerProductInstallation3 server)
		{
			return profiles.Items.FirstOrDefault(profile => profile.Contains(server));
		}

		/// <summary>
		/// The installations on the profile's servers.
		/// </summary>
		public static IEnumerable<IServerProductInstallation3> Members(this IProfile profile, IServerProductInstallationList3 installations)
		{
			return installations.Items.Where(profile.Contains);
		}

		private static bool Contains(this IProfile profile, IServerProductInstallation3 server)
		{
			return profile.ServerFqdns.Contains(server.ServerFqdn, StringComparer.OrdinalIgnoreCase);
		}
	}
}
