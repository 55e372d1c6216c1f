/*
 * WCF test facade that combines time freezing, time shifting and the service time provider. It
 * adds reading local time and gradual shifting, either without a step or with a given step size.
 */
using System;
using System.ServiceModel;
using Enterprise.Common.Services;

namespace Enterprise.Common
{
    [ServiceContract]
    public interface IManualTimeControllerTestFacade : IManualTimeController, ITimeShifter, IServiceTimeProvider
    {
        [OperationContract]
        DateTime GetCurrentLocalTime();

        [OperationContract]
        void ShiftTimeGracefully(TimeSpan offset);

        [OperationContract]
        void ShiftTimeGracefullyWithSpecifiedStep(TimeSpan offset, TimeSpan step);
    }
}
