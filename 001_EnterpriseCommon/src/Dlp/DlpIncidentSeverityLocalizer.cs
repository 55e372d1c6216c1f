/*
 * Maps the Low, Medium and High incident severity levels to localized display names read from the
 * given resource provider.
 */
using System.Collections.Generic;
using Enterprise.Common.Localizing;

namespace Enterprise.Common.Dlp
{
  /// <summary>
  /// Осуществляет локализацию <see cref="DlpIncidentSeverity"/>.
  /// </summary>
  public sealed class DlpIncidentSeverityLocalizer : EnumLocalizer<DlpIncidentSeverity>
  {
    public override IDictionary<DlpIncidentSeverity, string> GetLocalizedValuesDictionary(
      IResourceProvider resourceProvider)
    {
      // A new dictionary is built on each call, so the strings always come from the provider
      // passed in.
      return new Dictionary<DlpIncidentSeverity, string>
      {
        { DlpIncidentSeverity.Low, resourceProvider.GetString_DlpIncidents_Severity_Low() },
        { DlpIncidentSeverity.Medium, resourceProvider.GetString_DlpIncidents_Severity_Medium() },
        { DlpIncidentSeverity.High, resourceProvider.GetString_DlpIncidents_Severity_High() },
      };
    }
  }
}
