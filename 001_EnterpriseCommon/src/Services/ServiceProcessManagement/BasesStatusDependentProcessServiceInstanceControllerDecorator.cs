/*
 * Decorates a process service instance controller so that reload requests are dropped while the
 * bases are not consistent; access tickets still come from the inner controller unchanged.
 */
using Enterprise.Common.Licensing;
using Enterprise.Common.Patterns.ObjectsPooling;

namespace Enterprise.Common.Services.ServiceProcessManagement
{
    public sealed class BasesStatusDependentProcessServiceInstanceControllerDecorator : IProcessServiceInstanceController
    {
        private readonly IProcessServiceInstanceController _processServiceInstanceController;
        private readonly IBasesStatus _basesStatus;

        public BasesStatusDependentProcessServiceInstanceControllerDecorator(
            IProcessServiceInstanceController processServiceInstanceController,
            IBasesStatus basesStatus)
        {
            _processServiceInstanceController = processServiceInstanceController;
            _basesStatus = basesStatus;
        }

        public IObjectAccessTicket<IProvider, TResult> GetAccessTicket<TResult>()
        {
            return _processServiceInstanceController.GetAccessTicket<TResult>();
        }

        public void Reload(bool stopProcessRudely = false)
        {
            // When the bases are inconsistent the call returns silently, without reloading or
            // throwing, so the running instance stays in use and the caller gets no signal that
            // the reload was skipped.
            if (_basesStatus.AreBasesConsistent())
            {
                _processServiceInstanceController.Reload(stopProcessRudely);
            }
        }
    }
}
