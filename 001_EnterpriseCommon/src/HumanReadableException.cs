/*
 * Exception with a user-facing message plus optional suggestion and details texts, which default
 * to empty and are set only by the three-argument constructor. Both texts travel through
 * serialization under fixed keys: GetObjectData writes them and the protected constructor reads
 * them back. ExceptionHandling can send this exception through WCF as a fault and detect faults
 * that name its type.
 */
using System;
using System.Runtime.Serialization;

namespace Enterprise.Common
{
  [Serializable]
  public class HumanReadableException : Exception
  {
    private const string SuggestionText = "Suggestion";
    private const string DetailsText = "Details";
    private string _suggestion = string.Empty;
    private string _details = string.Empty;

    public HumanReadableException(string message) : base(message)
    {
    }

    public HumanReadableException(string message, string suggestion, string details) : this(message)
    {
      Suggestion = suggestion;
      Details = details;
    }

    public HumanReadableException(string message, Exception innerException) : base(message, innerException)
    {
    }

    protected HumanReadableException(SerializationInfo info, StreamingContext context) : base(info, context)
    {
      Suggestion = info.GetString(SuggestionText);
      Details = info.GetString(DetailsText);
    }

    public string Suggestion
    {
      get { return _suggestion; }
      private set { _suggestion = value; }
    }

    public string Details
    {
      get { return _details; }
      private set { _details = value; }
    }

    public override void GetObjectData(SerializationInfo info, StreamingContext context)
    {
      info.AddValue(SuggestionText, Suggestion);
      info.AddValue(DetailsText, Details);
      base.GetObjectData(info, context);
    }
  }
}
