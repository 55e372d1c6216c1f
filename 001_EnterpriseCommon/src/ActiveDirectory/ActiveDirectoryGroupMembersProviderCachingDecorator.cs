/*
 * Caches GetGroupUsers results per group GUID in front of another provider. All entries are
 * cleared every cacheInterval by a periodic job, started in the constructor, that swaps in a fresh
 * memoizer.
 */
using System;

using Enterprise.Common.Threading;
using Enterprise.Common.ExtensionAlgorithms;

namespace Enterprise.Common.ActiveDirectory
{
    public sealed class ActiveDirectoryGroupMembersProviderCachingDecorator : IGroupMembersProvider, IDisposable
    {
        private readonly IGroupMembersProvider _wrapped;
	    private readonly ICancelableDelayedJob _invalidateCacheJob;
	    /// <summary>
	    /// Not readonly because InvalidateCache replaces it; entries are never removed one by one.
	    /// </summary>
	    private ConcurrentMemoizer<Guid, ActiveDirectoryObject[]> _cache = new ConcurrentMemoizer<Guid, ActiveDirectoryObject[]>();

	    public ActiveDirectoryGroupMembersProviderCachingDecorator(
			IGroupMembersProvider wrapped, 
			IDelayedJobExecuter delayedJobExecuter, 
			TimeSpan cacheInterval)
        {
            _wrapped = wrapped;
			_invalidateCacheJob = delayedJobExecuter.StartPeriodicJob(cacheInterval, InvalidateCache);
        }

        public ActiveDirectoryObject[] GetGroupUsers(Guid groupGuid)
        {
            return _cache.GetValue(groupGuid, () => _wrapped.GetGroupUsers(groupGuid));
        }

	    public void Dispose()
	    {
		    // Only stops the periodic invalidation; the wrapped provider is not disposed.
		    _invalidateCacheJob.Cancel();
	    }

	    private void InvalidateCache()
	    {
		    _cache = new ConcurrentMemoizer<Guid, ActiveDirectoryObject[]>();
	    }
    }
}
