/*
 * Turns a history record about a changed comment into display text by passing the record's Comment
 * to a localized resource string.
 */
using System;
using Enterprise.Common.Aspects;
using Enterprise.Common.Localizing;
using Enterprise.Common.Serialization;

namespace Enterprise.Common.Dlp
{
  /// <summary>
  /// Описывает изменение комментария в истории инцидента.
  /// </summary>
  [Serializable]
  [AutoToString]
  public class DlpIncidentCommentChangedHistoryRecord : DlpIncidentHistoryRecordBase
  {
    public override string GetBody(IResourceProvider resourceProvider)
    {
      return resourceProvider.GetString_DlpIncidents_CommentChanged(Comment);
    }
  }
}
