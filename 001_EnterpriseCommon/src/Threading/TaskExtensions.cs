/*
 * Blocking waits, fire-and-forget starts and cancellable waiting for TPL tasks.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

namespace Enterprise.Common.Threading
{
	public static class TaskExtensions
	{
		/// <summary>
		/// Waits for task to complete and returns its result.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static TResult GetResult<TResult>(this Task<TResult> task)
		{
			// Blocks until the task is done and throws the task's own exception rather than an
			// AggregateException.
			return task.GetAwaiter().GetResult();
		}

		/// <summary>
		/// Waits for task to complete.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static void GetResult(this Task task)
		{
			task.GetAwaiter().GetResult();
		}

		public static void RunParallel(this Task task)
		{
			// The returned task is discarded, so the caller neither waits for the task nor sees
			// its failure.
			Task.Run(() => task);
		}

		public static void RunParallel(this Task task, CancellationToken cancellationToken)
		{
			Task.Run(() => task, cancellationToken).ConfigureAwait(false);
		}

		/// <summary>
		/// Cancellation only ends the wait with OperationCanceledException; the original task keeps
		/// running. When the original task finishes first it is awaited, so its exception is
		/// rethrown here. A token that is already cancelled completes cancelTask during
		/// Register.
		/// </summary>
		public static async Task WithCancellation(this Task originalTask, CancellationToken cancellationToken)
		{
			// Create a task completion source
			TaskCompletionSource<Boolean> taskCompletionSource = new TaskCompletionSource<Boolean>(TaskCreationOptions.None);
			// Create a task from the completion source
			Task<Boolean> cancelTask = taskCompletionSource.Task;

			// When the cancellationToken is cancelled, signal the completion source
			using (cancellationToken.Register(() => taskCompletionSource.SetResult(true))) // CancellationTokenRegistration
			{
				// Create a task that completes when either the original or cancelTask are completed
				// When the cancellationToken gets cancelled, the cancelTask is going to be completed
				Task completedTask = await Task.WhenAny(originalTask, cancelTask);

				// If the completed task is our cancellation task then throw an OperationCanceledException
				if (completedTask == cancelTask)
					cancellationToken.ThrowIfCancellationRequested();

				// Propagate the original task's exception or cancellation, if any
				await completedTask;
			}
		}
	}
}
