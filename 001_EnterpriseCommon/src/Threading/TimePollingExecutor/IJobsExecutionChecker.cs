namespace Enterprise.Common.Threading.TimePollingExecutor
{
  public interface IJobsExecutionChecker
  {
    /// <summary>
    /// Проверяет выполнение планового задания. Метод должен быть вызван обязательно в одном потоке для работы механизма реагирования на смену системного времени.
    /// </summary>
    void ForceCheckJobsExecutionTime();
  }
}
