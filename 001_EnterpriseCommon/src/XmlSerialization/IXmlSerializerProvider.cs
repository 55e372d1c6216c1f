using System;

namespace Enterprise.Common.XmlSerialization
{
  /// <summary>
  /// Gives the serializer of a type.
  /// </summary>
  public interface IXmlSerializerProvider
  {
    IXmlSerializer GetXmlSerializer(Type type);
  }

  public static class XmlSerializerProviderExtensions
  {
    public static XmlSerializer<T> GetXmlSerializer<T>(this IXmlSerializerProvider provider)
    {
      return new XmlSerializer<T>(provider.GetXmlSerializer(typeof(T)));
    }

    /// <summary>
    /// Serializes by the object's run-time type, unformatted.
    /// </summary>
    public static string Serialize(this IXmlSerializerProvider provider, object obj)
    {
      return provider.GetXmlSerializer(obj.GetType()).Serialize(obj, false);
    }
  }
}
