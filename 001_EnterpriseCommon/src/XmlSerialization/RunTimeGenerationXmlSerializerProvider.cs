/*
 * Adapts the framework's XmlSerializer to IXmlSerializer: each GetXmlSerializer call builds a new
 * framework serializer for the type and wraps it, with no caching here. The synchronous members
 * pass straight through. The async ones run the same synchronous call on a thread-pool task, so
 * the caller must not use the writer or reader until that task completes.
 */
using System;
using System.Threading.Tasks;
using System.Xml;

namespace Enterprise.Common.XmlSerialization
{
  /// <summary>
  /// Serializers generated at run time by System.Xml.Serialization.XmlSerializer.
  /// </summary>
  public sealed class RunTimeGenerationXmlSerializerProvider : IXmlSerializerProvider
  {
    public IXmlSerializer GetXmlSerializer(Type type)
    {
      return new FrameworkXmlSerializer(new System.Xml.Serialization.XmlSerializer(type));
    }

    private sealed class FrameworkXmlSerializer : IXmlSerializer
    {
      private readonly System.Xml.Serialization.XmlSerializer _serializer;

      public FrameworkXmlSerializer(System.Xml.Serialization.XmlSerializer serializer)
      {
        _serializer = serializer;
      }

      public void Serialize(XmlWriter writer, object obj)
      {
        _serializer.Serialize(writer, obj);
      }

      public object Deserialize(XmlReader reader)
      {
        return _serializer.Deserialize(reader);
      }

      public Task SerializeAsync(XmlWriter writer, object obj)
      {
        return Task.Run(() => Serialize(writer, obj));
      }

      public Task<object> DeserializeAsync(XmlReader reader)
      {
        return Task.Run(() => Deserialize(reader));
      }
    }
  }
}
