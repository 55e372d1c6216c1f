/*
 * Pair of notifications that mark the start and the end of a batch load.
 */
namespace Enterprise.Configuration.BatchLoading
{
	public interface IBatchLoadable
	{
		void OnStartBatchLoading();

		void OnBatchLoaded();
	}
}
