/*
 * Gives an untyped IXmlSerializer for T string serialization and a typed Deserialize, while the
 * XmlWriter and XmlReader members delegate unchanged. Serialize is typed to T but accepts any
 * object the wrapped serializer handles.
 */
using System.Threading.Tasks;
using System.Xml;

namespace Enterprise.Common.XmlSerialization
{
  /// <summary>
  /// Typed view of the serializer of T.
  /// </summary>
  public sealed class XmlSerializer<T> : IXmlSerializer
  {
    private readonly IXmlSerializer _serializer;

    public XmlSerializer(IXmlSerializer serializer)
    {
      _serializer = serializer;
    }

    public string Serialize(T obj, bool formatOutput)
    {
      return _serializer.Serialize(obj, formatOutput);
    }

    public T Deserialize(string xml)
    {
      // Casts the deserialized object to T, so XML whose root maps to another type throws
      // InvalidCastException.
      return _serializer.Deserialize<T>(xml);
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
      return _serializer.SerializeAsync(writer, obj);
    }

    public Task<object> DeserializeAsync(XmlReader reader)
    {
      return _serializer.DeserializeAsync(reader);
    }
  }
}
