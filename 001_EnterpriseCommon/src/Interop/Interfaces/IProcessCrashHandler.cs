namespace Enterprise.Common.Interop.Interfaces
{
	/// <summary>
	/// Called when a watched process crashes, with the code of the exception that ended it.
	/// </summary>
	public interface IProcessCrashHandler
	{
		void OnProcessCrashed(uint exceptionCode);
	}
}
