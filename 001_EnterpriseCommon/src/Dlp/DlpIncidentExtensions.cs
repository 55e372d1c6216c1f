using System.Linq;
using Enterprise.Common.Collections;

namespace Enterprise.Common.Dlp
{
  /// <summary>
  /// Методы расширения для работы с инцидентами СЗИ.
  /// </summary>
  public static class DlpIncidentExtensions
  {
    /// <summary>
    /// Добавляет в начало истории инцидента новый элемент истории.
    /// </summary>
    /// <typeparam name="TIncident">Тип инцидента.</typeparam>
    /// <param name="incident">Инцидент.</param>
    /// <param name="newHistoryRecordBase">Новый элемент списка истории.</param>
    public static void UpdateHistoryList<TIncident>(
      this TIncident incident, 
      DlpIncidentHistoryRecordBase newHistoryRecordBase)
      where TIncident : DlpIncidentBase
    {
      incident.History =
        newHistoryRecordBase.Yield()
          .Concat(incident.History)
          .ToArray();
    }
  }
}
