using System.Globalization;
using Enterprise.Common.Aspects;
using Enterprise.Common.Serialization;

namespace Enterprise.Common.Dlp
{
  /// <summary>
  /// Идентификатор инцидента СЗИ.
  /// </summary>
  public struct DlpIncidentId
  {
    private readonly int _value;

    public DlpIncidentId(int value):this()
    {
      _value = value;
    }
    
    /// <summary>
    /// Возвращает строковое представление этого идентификатора.
    /// </summary>
    /// <returns>
    /// Строковое представление этого идентификатора.
    /// </returns>
    public override string ToString()
    {
      return _value.ToString(CultureInfo.InvariantCulture);
    }
  }
}
