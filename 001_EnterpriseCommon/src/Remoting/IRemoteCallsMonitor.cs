namespace Enterprise.Common.Remoting
{
    /// <summary>
    /// Registers a remote call in progress; registering is refused once shutdown has begun.
    /// </summary>
    public interface IRemoteCallsMonitor
    {
        IRemoteCall RegisterRemoteCall();
    }
}
