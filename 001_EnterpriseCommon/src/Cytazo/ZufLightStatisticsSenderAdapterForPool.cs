/*
 * Presents a pooled IZufLightStatisticsSender as a single sender. Each TrySend runs on a pooled
 * object through the base class's Execute, with the timeout given at construction.
 */
using Enterprise.Pelnelix.Interfaces.ZufLight;
using System;
using Enterprise.Common.Logging;
using Enterprise.Common.Patterns.ObjectsPooling;
using Enterprise.Common.Services.ServiceProcessManagement;

namespace Enterprise.Common.Cytazo
{
    public class ZufLightStatisticsSenderAdapterForPool : TolerantToShutdownObjectsPoolAdapterBase<IZufLightStatisticsSender>, IZufLightStatisticsSender
    {
        private readonly TimeSpan _cytazoOperationTimeout;

        public ZufLightStatisticsSenderAdapterForPool(IObjectsPool<IZufLightStatisticsSender> objectsPool, IOutprocControllerStateProvider outprocControllerStateProvider, ISupportInformationLogger supportInformationLogger, TimeSpan cytazoOperationTimeout)
            : base(objectsPool, outprocControllerStateProvider, supportInformationLogger)
        {
            _cytazoOperationTimeout = cytazoOperationTimeout;
        }
        public bool TrySend(ZufLightStatistics statistics)
        {
            // The third argument is default(bool), that is false, the same value a failed send
            // returns.
            return Execute(adaptee => adaptee.TrySend(statistics), _cytazoOperationTimeout, default(bool));
        }
    }
}
