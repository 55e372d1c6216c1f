namespace Renvilia.Solveno.Integration.Statistics
{
  /// <summary>
  /// Идентификаторы дашбордов, которые зарегистрированы в плагине.
  /// </summary>
  /// <remarks>
  /// Создан, т.к. создавать константы без класса не хорошо, пространство имен можно засорить.
  /// </remarks>
  public static class RenviliaDashboardIds
  {
    /// <summary>
    /// Подробная статистика по запросам библиотеки обнаружения.
    /// </summary>
    public const string AvDetailedStatistics = "AvDetailedStatistics";

    /// <summary>
    /// Суммарная статистика по запросам библиотеки фильтрации.
    /// </summary>
    public const string AsSummaryStatistics = "AsSummaryStatistics";

    /// <summary>
    /// Подробная статистика по запросам библиотеки фильтрации.
    /// </summary>
    public const string AsDetailedStatistics = "AsDetailedStatistics";
  }
}
