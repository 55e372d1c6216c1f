/*
 * Runs DoEverythingThatIsDueByNow on several pooled supervisors at once, each inside its own job,
 * and then calls every job's awaiter. Each job parks at a shared barrier built from an
 * AdvancedSemaphore and a monitor. The calling thread waits until every job has released its
 * semaphore resource, then wakes all of them together, so their runs start at the same moment.
 */
using System;
using System.Linq;
using System.Threading;
using Enterprise.Common.Collections;
using Enterprise.Common.Patterns.ObjectsPooling;
using Enterprise.Common.Threading;

namespace Enterprise.Common.Time
{
    [Concurrent]
    public sealed class OutprocScheduleDrivenJobsSupervisor : IScheduleDrivenJobsSupervisor
    {
        private readonly IObjectsPool<IScheduleDrivenJobsSupervisor> _objectsPool;
        private readonly IJobExecuter _jobExecuter;
        private readonly int _processesCount;

        public OutprocScheduleDrivenJobsSupervisor(IObjectsPool<IScheduleDrivenJobsSupervisor> objectsPool,
            IJobExecuter jobExecuter,
            int processesCount)
        {
            _objectsPool = objectsPool;
            _jobExecuter = jobExecuter;
            _processesCount = processesCount;
        }

        public void DoEverythingThatIsDueByNow()
        {
            // Holds one resource per job; a job keeps its resource until it reaches the barrier.
            var gatherAtOnePointSemaphore = new AdvancedSemaphore(_processesCount);
            var startOperationSynchronizer = new object();

            // Need to pass as array for strictness, otherwise items will be processed one at a time.

            var waitHandles = Enumerable
                .Range(0, _processesCount)
                .Select(
                    _ =>
                        new
                        {
                            Ticket = _objectsPool.GetAccessTicket<int>(),
                            GatherPoint = gatherAtOnePointSemaphore.Acquire()
                        })
                .ToArray()
                .Select(ticket =>
                    _jobExecuter.GetJobAwaiter(() =>
                        {
                            ticket.Ticket.Operate(
                                operateParams =>
                                {
                                    // Wait.

                                    lock (startOperationSynchronizer)
                                    {
                                        // Releasing the gather point and then waiting happen
                                        // inside the same lock, so the caller's PulseAll cannot
                                        // slip in between the two steps and be lost.
                                        ticket.GatherPoint.Dispose();
                                        Monitor.Wait(startOperationSynchronizer);
                                    }

                                    operateParams.Object.DoEverythingThatIsDueByNow();

                                    return 0;
                                },
                                TimeSpan.FromMinutes(1));
                        }))
                .ToArray();

            // Once every gather point is back, each job is either already in Monitor.Wait or still
            // holds the lock, so the lock taken below is granted only after all jobs are waiting.
            gatherAtOnePointSemaphore.WaitForAllResourcesToComeBackAndShutdown();

            lock (startOperationSynchronizer)
            {
                Monitor.PulseAll(startOperationSynchronizer);
            }

            // Calls each job's awaiter in turn after all the jobs have been released.
            waitHandles
                .ForEach(
                    awaiter =>
                    {
                        awaiter();
                    });
        }
    }
}
