/*
 * Disposed-object exception that also carries the disposed instance and the stack trace captured
 * when it was disposed. The base ObjectName is the object's full type name, or a fixed placeholder
 * for null. The message embeds the object's ToString text and the disposing stack trace.
 */
using System;
using System.Runtime.Serialization;

namespace Enterprise.Common
{
  [Serializable]
  public class ExtendedObjectDisposedException : ObjectDisposedException
  {
    public string DisposingStackTrace { get; private set; }

    public object DisposedObject { get; private set; }

    public ExtendedObjectDisposedException(object disposedObject, string disposingStackTrace)
      : base(GetObjectName(disposedObject), FormatMessage(disposedObject, disposingStackTrace))
    {
      DisposingStackTrace = disposingStackTrace;
      DisposedObject = disposedObject;
    }

    protected ExtendedObjectDisposedException(SerializationInfo info, StreamingContext context) : base(info, context)
    {
    }

    private static string FormatMessage(object disposedObject, string disposingStackTrace)
    {
      return string.Format("Disposed object was accessed. Object: {0}, Disposing stack trace: {1} ", disposedObject,
        disposingStackTrace);
    }

    private static string GetObjectName(object disposedObject)
    {
      if (disposedObject != null)
      {
        return disposedObject.GetType().FullName;
      }

      return "<unknown object>";
    }
  }
}
