/*
 * Adds synchronous and task-based saving of a subset to configuration loading.
 */
using System.Threading.Tasks;
using Enterprise.Common.Threading;

namespace Enterprise.Configuration
{
	[Concurrent]
	public interface IConfigurationManager : IConfigurationLoader
	{
		void Save(object subset);

		Task SaveAsync(object subset);
	}
}
