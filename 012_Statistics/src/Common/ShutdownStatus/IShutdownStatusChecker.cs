namespace Common.ShutdownStatus
{
	/// <summary>
	/// Tells whether the service has begun to shut down.
	/// </summary>
	public interface IShutdownStatusChecker
	{
		bool IsShutdownStarted { get; }
	}
}
