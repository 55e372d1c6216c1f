/*
 * Runs each added job at once on the calling thread, so the job's exceptions reach the caller of
 * Add.
 */
using System;

namespace Enterprise.Common.Threading
{
    [Concurrent(Justification = "Immutable static state")]
    public sealed class InPlaceJobExecuter : IJobExecuter
    {
        public void Add(Job job)
        {
            AdvancedGuard.CheckValuesNotNull(new { job });
            job.Action();
        }

        public void Dispose()
        { }
    }
}
