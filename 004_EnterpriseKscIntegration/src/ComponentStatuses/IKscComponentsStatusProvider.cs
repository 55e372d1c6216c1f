using System;
using System.ServiceModel;

namespace Enterprise.Ksc.Integration.ComponentStatuses
{

    [Serializable]
    public enum ComponentStatus
    {
        Unknown,
        Stopped,
        Running,
        Failure,

    }

    [ServiceContract]
    public interface IKscComponentsStatusProvider
    {
        [OperationContract]
        ComponentsStatusInfo GetComponentsStatusInfo();
    }
}
