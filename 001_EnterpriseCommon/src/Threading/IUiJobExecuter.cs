namespace Enterprise.Common.Threading
{
  /// <summary>
  /// Runs jobs on the UI's synchronization context.
  /// </summary>
  [Concurrent]
  public interface IUiJobExecuter : IJobExecuter
  {
  }
}
