using System;

namespace Enterprise.Common.Remoting
{
    /// <summary>
    /// A registered remote call; finishing or disposing it ends the registration.
    /// </summary>
    public interface IRemoteCall : IDisposable
    {
        void RemoteCallFinished();
    }
}
