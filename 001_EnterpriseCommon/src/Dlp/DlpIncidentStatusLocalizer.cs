/*
 * Maps each of the six listed incident statuses to a localized display name read from the given
 * resource provider.
 */
using System.Collections.Generic;
using Enterprise.Common.Localizing;

namespace Enterprise.Common.Dlp
{
  /// <summary>
  /// Осуществляет локализацию <see cref="DlpIncidentStatus"/>.
  /// </summary>
  public sealed class DlpIncidentStatusLocalizer : EnumLocalizer<DlpIncidentStatus>
  {
    /// <summary>
    /// Returns a new table on each call and keeps no cached state, so each provider passed in
    /// yields its own strings.
    /// </summary>
    public override IDictionary<DlpIncidentStatus, string> GetLocalizedValuesDictionary(
      IResourceProvider resourceProvider)
    {
      // Each status is listed once; a repeated key would make this collection initializer throw
      // ArgumentException when the dictionary is built.
      return new Dictionary<DlpIncidentStatus, string>
      {
        { DlpIncidentStatus.New, resourceProvider.GetString_DlpIncidents_Status_New() },
        { DlpIncidentStatus.InProgress, resourceProvider.GetString_DlpIncidents_Status_InProgress() },
        { DlpIncidentStatus.ResolvedIssue, resourceProvider.GetString_DlpIncidents_Status_ResolvedIssue() },
        { DlpIncidentStatus.FalsePositive, resourceProvider.GetString_DlpIncidents_Status_FalsePositive() },
        { DlpIncidentStatus.NotAnIncident, resourceProvider.GetString_DlpIncidents_Status_NotAnIncident() },
        { 
          DlpIncidentStatus.ClosedByOtherReason, 
          resourceProvider.GetString_DlpIncidents_Status_ClosedByOtherReason() 
        },
      };
    }
  }
}
