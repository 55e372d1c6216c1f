using System.Collections.Generic;
using System.Linq;
using Enterprise.Common.ExtensionAlgorithms;
using Enterprise.Configuration;

namespace Enterprise.Scheduling.Configuration
{
	/// <summary>
	/// The scheduled tasks of one server.
	/// </summary>
	public interface IServerTaskListSubset
	{
		string ServerIdentifier { get; }
	}

	/// <summary>
	/// The task lists of all the servers, each under its server.
	/// </summary>
	public interface IGlobalTaskListSubset<TServerTaskListSubset> where TServerTaskListSubset : IServerTaskListSubset
	{
		IList<TServerTaskListSubset> ServerTaskLists { get; }
	}

	public static class GlobalTaskListSubsetExtensions
	{
		/// <summary>
		/// The server's task list; a new empty one when the server has none.
		/// </summary>
		public static TServerTaskListSubset GetServerTaskListSubset<TServerTaskListSubset>(this IGlobalTaskListSubset<TServerTaskListSubset> subset, string serverIdentifier, IObjectCreator objectCreator)
			where TServerTaskListSubset : class, IServerTaskListSubset
		{
			return subset.ServerTaskLists.FirstOrDefault(taskList => taskList.ServerIdentifier.EqualsIgnoreCase(serverIdentifier)) ?? objectCreator.CreateObject<TServerTaskListSubset>();
		}
	}
}
