/*
 * Runs due scheduled work across several supervisors. The supervisor for this process runs first,
 * then each out-of-process supervisor in array order.
 */
using Enterprise.Common.Collections;

namespace Enterprise.Common.Time
{
    public sealed class AggregateScheduleDrivenJobsSupervisor : IScheduleDrivenJobsSupervisor
    {
        private readonly IScheduleDrivenJobsSupervisor _thisProcesScheduleDrivenJobsSupervisor;
        private readonly IScheduleDrivenJobsSupervisor[] _outprocScheduleDrivenJobsSupervisors;

        public AggregateScheduleDrivenJobsSupervisor(IScheduleDrivenJobsSupervisor thisProcesScheduleDrivenJobsSupervisor,
                                                     params IScheduleDrivenJobsSupervisor[] outprocScheduleDrivenJobsSupervisors)
        {
            _thisProcesScheduleDrivenJobsSupervisor = thisProcesScheduleDrivenJobsSupervisor;
            _outprocScheduleDrivenJobsSupervisors = outprocScheduleDrivenJobsSupervisors;
        }

        public void DoEverythingThatIsDueByNow()
        {
            _thisProcesScheduleDrivenJobsSupervisor.DoEverythingThatIsDueByNow();

            // Nothing here catches exceptions, so a throw from the local supervisor, or from any
            // earlier out-of-process one, stops the remaining supervisors for this round.
            _outprocScheduleDrivenJobsSupervisors.ForEach(outprocSupervisor => outprocSupervisor.DoEverythingThatIsDueByNow()); 
        }
    }
}
