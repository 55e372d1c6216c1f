/*
 * Declares five component states, with Unknown as the enum's default value of zero, and a WCF
 * service contract whose single operation returns a ComponentsStatusInfo.
 */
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
        NotInstalled,

    }

    [ServiceContract]
    public interface IKscComponentsStatusProvider
    {
        [OperationContract]
        ComponentsStatusInfo GetComponentsStatusInfo();
    }
}
