/*
 * Wraps another directory entry factory so that a call failing with a
 * domain-controller-inaccessible error is retried once, after forcing the selector to pick an
 * available controller.
 */
using System;

namespace Enterprise.Common.ActiveDirectory
{
	public class DirectoryEntryFactoryWithDcRediscovery : IDirectoryEntryFactory
	{
		private readonly IDirectoryEntryFactory _wrapped;
		private readonly IDomainControllerSelector _domainControllerSelector;

		public DirectoryEntryFactoryWithDcRediscovery(IDirectoryEntryFactory wrapped, IDomainControllerSelector domainControllerSelector)
		{
			_wrapped = wrapped;
			_domainControllerSelector = domainControllerSelector;
		}

		public IDirectoryEntry CreateDirectoryEntry(string path)
		{
			return ExecuteAdAccessWithDcRediscovery(() => _wrapped.CreateDirectoryEntry(path).InitializeWith(Bind));
		}

	    public bool DoesDirectoryEntryExist(string path)
		{
		    return ExecuteAdAccessWithDcRediscovery(() => _wrapped.DoesDirectoryEntryExist(path));
		}

		private T ExecuteAdAccessWithDcRediscovery<T>(Func<T> func)
		{
			try
			{
				return func();
			}
			catch (Exception e)
			{
                // Critical exceptions and errors outside the inaccessible set are rethrown
                // unchanged; if the retry also fails, its exception reaches the caller.
                if (e.IsCriticalException() || !ActiveDirectoryExceptionHandler.ContainsDcInaccessibleErrorCode(e))
				{
					throw;
				}

			    _domainControllerSelector.SelectAvailableDomainController(true);
			    return func();
			}
		}

		private static void Bind(IDirectoryEntry entry)
		{
			// Reads Name and discards it; Bind is passed to InitializeWith inside the lambda that
			// is retried.
			var name = entry.Name;
		}
	}
}
