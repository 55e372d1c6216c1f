/*
 * Keeps a set of WCF-hosted schedule supervisors usable across connection failures. Factory
 * delegates create a master wrapper and further wrappers, and their services are combined into an
 * AggregateScheduleDrivenJobsSupervisor that runs the master first. When a run throws a
 * CommunicationException, all wrappers are disposed and rebuilt from the delegates, and that run
 * is not repeated. Dispose releases the current wrappers.
 */
using System;
using System.Linq;
using System.ServiceModel;
using Enterprise.Common.Collections;
using Enterprise.Common.Services.Wcf;

namespace Enterprise.Common.Time
{
    public class AggregateScheduleDrivenJobsSupervisorDecorator : IScheduleDrivenJobsSupervisor, IDisposable
    {
        private AggregateScheduleDrivenJobsSupervisor _aggregateScheduleDrivenJobsSupervisor;
        private readonly Func<WcfServiceWrapper<IScheduleDrivenJobsSupervisor>> _masterServiceWrapperGetter;
        private readonly Func<WcfServiceWrapper<IScheduleDrivenJobsSupervisor>>[] _serviceWrappersGetter;
        private WcfServiceWrapper<IScheduleDrivenJobsSupervisor>[] _serviceWrappers;
        private WcfServiceWrapper<IScheduleDrivenJobsSupervisor> _masterServiceWrapper;

        public AggregateScheduleDrivenJobsSupervisorDecorator(Func<WcfServiceWrapper<IScheduleDrivenJobsSupervisor>> masterServiceWrapperGetter,
                                                              params Func<WcfServiceWrapper<IScheduleDrivenJobsSupervisor>>[] serviceWrappersGetter)
        {
            _masterServiceWrapperGetter = masterServiceWrapperGetter;
            _serviceWrappersGetter = serviceWrappersGetter;

            // The wrappers are built eagerly, so a failing factory delegate throws from the
            // constructor.
            RecreateScheduleDrivenJobsSupervisor();
        }

        public void DoEverythingThatIsDueByNow()
        {
            try
            {
                _aggregateScheduleDrivenJobsSupervisor.DoEverythingThatIsDueByNow();
            }
            catch (CommunicationException)
            {
                // Other exception types are not caught here; they reach the caller and cause no
                // rebuild.
                RecreateScheduleDrivenJobsSupervisor();
            }
        }

        public void Dispose()
        {
            DisposeWrappers();
        }

        private void RecreateScheduleDrivenJobsSupervisor()
        {
            DisposeWrappers ();

            // Null delegates are skipped, so a null entry in the params array yields no wrapper.
            _serviceWrappers = _serviceWrappersGetter.Where(item => item != null).Select(item => item()).ToArray();

            _masterServiceWrapper = _masterServiceWrapperGetter();

            _aggregateScheduleDrivenJobsSupervisor = new AggregateScheduleDrivenJobsSupervisor (_masterServiceWrapper.GetService(),
                                                                                                _serviceWrappers.Select (item => item.GetService()).ToArray()) ;
        }

        private void DisposeWrappers()
        {
            // On the first build both fields are still null, and DisposeIfNotNull together with
            // the null check below lets that case pass.
            _masterServiceWrapper.DisposeIfNotNull();

            if (_serviceWrappers == null)
                return;

            _serviceWrappers.ForEach(item => item.DisposeIfNotNull());
        }
    }
}
