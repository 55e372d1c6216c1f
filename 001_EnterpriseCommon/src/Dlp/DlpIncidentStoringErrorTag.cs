namespace Enterprise.Common.Dlp
{
  /// <summary>
  /// Тег ошибки сохранения инцидента.
  /// </summary>
  public sealed class DlpIncidentStoringErrorTag
  {
    public DlpIncidentStoringErrorTag()
    {
    }
  }
}
