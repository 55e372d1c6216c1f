/*
 * Validates subsets and reports success as a bool, and saves them.
 */
namespace Enterprise.Configuration
{
	public interface ISubsetSaver
	{
		bool Validate();

		void Save();
	}
}
