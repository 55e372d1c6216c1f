using System;
using System.Collections.Generic;
using System.Linq;
using ClusterAwareness.Interfaces;
using Enterprise.Configuration;
using Enterprise.Configuration.Subsets;

namespace Configuration.SecurityForExchange.ExchangeServer
{
	/// <summary>
	/// This server's product installation: the server's name and the cluster it belongs to.
	/// </summary>
	public interface IServerProductInstallation3 : ISubsetBase
	{
		string ServerFqdn { get; }

		ClusterType ClusterType { get; }

		string ClusterName { get; }
	}

	/// <summary>
	/// The product installations of all the servers.
	/// </summary>
	public interface IServerProductInstallationList3 : IItemsSubset<IServerProductInstallation3>, ISubsetBase
	{
	}

	public static class ServerProductInstallationListExtensions
	{
		/// <summary>
		/// The installations on the servers of the named DAG cluster.
		/// </summary>
		public static IEnumerable<IServerProductInstallation3> GetDagClusterMembers(this IServerProductInstallationList3 installations, string clusterName)
		{
			return installations.Items.Where(server => server.ClusterType == ClusterType.Dag && string.Equals(server.ClusterName, clusterName, StringComparison.OrdinalIgnoreCase));
		}
	}
}
