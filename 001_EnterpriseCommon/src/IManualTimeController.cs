/*
 * WCF contract that adds freezing and unfreezing of time to shifting it by an offset.
 */
using System.ServiceModel;

namespace Enterprise.Common
{
    [ServiceContract]
    public interface IManualTimeController : ITimeShifter
    {
        [OperationContract]
        void FreezeTime();

        [OperationContract]
        void UnfreezeTime();
    }
}
