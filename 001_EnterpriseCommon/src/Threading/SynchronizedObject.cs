/*
 * Serializes access to one wrapped instance by locking on the instance itself;
 * ExecuteSynchronizedAction goes through ExecuteSynchronizedFunc with a discarded result.
 */
using System;

namespace Enterprise.Common.Threading
{
	/// <summary>
	/// Helper class for harnessing the synchronization of an wrapped object.
	/// </summary>
	/// <typeparam name="T">Type of the wrapped instance</typeparam>
	public sealed class SynchronizedObject<T>
		where T : class
	{
		public SynchronizedObject(T instance)
		{
			_instance = instance;
		}

		/// <summary>
		/// Executes an action against the underlying instance, while holding an exclusive synchronization lock on it.
		/// </summary>
		/// <param name="action">Action to execute against the instance.</param>
		public void ExecuteSynchronizedAction(Action<T> action)
		{
			ExecuteSynchronizedFunc(instance =>
			{
				action(instance);
				// Placeholder result that ExecuteSynchronizedAction discards.
				return 0;
			});
		}

		/// <summary>
		/// Executes a function against the underlying instance, while holding an exclusive synchronization lock on it.
		/// </summary>
		/// <param name="func">Function to execute against the instance.</param>
		/// <returns>Result of the function executed against the instance.</returns>
		public TResult ExecuteSynchronizedFunc<TResult>(Func<T, TResult> func)
		{
			// Because the lock is the instance, any other lock on the same object, including one
			// taken through a Cast wrapper, excludes these calls too; a null instance makes lock
			// throw ArgumentNullException.
			lock (SyncRoot)
			{
				return func(_instance);
			}
		}


		/// <summary>
		/// Creates a new synchronization wrapper for specified object type by casting the underlying instance to
		/// specified type.
		/// </summary>
		/// <remarks>
		/// This method allows to preserve the instance specific synchronization context when necessary
		/// while another object is required.
		/// </remarks>
		public SynchronizedObject<TResult> Cast<TResult>() where TResult : class
		{
			// Shares the same instance and so the same lock; the cast through Object throws
			// InvalidCastException when the instance is not a TResult.
			return new SynchronizedObject<TResult>((TResult)(Object)_instance);
		}

		private object SyncRoot => _instance;

		private readonly T _instance;
	}
}
