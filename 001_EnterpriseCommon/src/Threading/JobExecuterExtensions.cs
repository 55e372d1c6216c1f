/*
 * Helpers that submit a plain Action to an IJobExecuter and let the caller block until it has run.
 * GetJobAwaiter takes the single unit of an AdvancedSemaphore before submitting, and the job
 * releases it when finished. The returned awaiter waits for that release before reading the stored
 * outcome.
 */
using System;
using System.Threading.Tasks;
using Enterprise.Common.Logging;
using JetBrains.Annotations;

namespace Enterprise.Common.Threading
{
    [PublicAPI]
    [Concurrent(Justification = "Immutable static state")]
    public static class JobExecuterExtensions
    {
        public static void Add(this IJobExecuter executer, Action action)
        {
            // The job gets a do-nothing cancellation notification.
            executer.Add(new Job(action, Actions.DoNothing));
        }

        public static Task AddAsync(this IJobExecuter executer, Func<Task> action)
        {
            // Task.Run moves the blocking wait to a pool thread, so the returned task completes
            // once the job has finished.
            var awaiter = executer.GetJobAwaiter(() => action().GetResult());
            return Task.Run(awaiter);
        }

        public static Action GetJobAwaiter(this IJobExecuter executer, Action action)
        {
            var jobAwaiter = new AdvancedSemaphore(1);
            Func<int> accessResult = () => { throw new Exception(); };

            var token = jobAwaiter.Acquire();

            executer.Add(() =>
                {
                    ExceptionHandling.CriticalExceptionSafeHandle(() =>
                    {
                        var result = new Func<int>(() =>
                        {
                            action();
                            return 0;
                        })();
                        accessResult = ()=> result;
                    }, exception => accessResult = () => { throw new InvalidOperationException("Exception occured while executing request", exception); });
                    token.Dispose();
                });

            Func<int> awaiter = () =>
                {
                    jobAwaiter.WaitForAllResourcesToComeBackAndShutdown();
                    return accessResult();
                };

            return () => awaiter();
        }

        public static void Await(this IJobExecuter executer, Action action)
        {
            // Blocks the caller until the action has run.
            executer.GetJobAwaiter(action)();
        }
    }
}
