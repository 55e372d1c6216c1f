/*
 * Decorates another provider by remembering, per Type, the serializer that the wrapped provider
 * returns. Later requests for the same type reuse that serializer instead of building a new one.
 */
using System;
using Enterprise.Common.ExtensionAlgorithms;

namespace Enterprise.Common.XmlSerialization
{
  /// <summary>
  /// Creates each type's serializer once.
  /// </summary>
  public sealed class XmlSerializersCache : IXmlSerializerProvider
  {
    private readonly IXmlSerializerProvider _wrapped;
    private readonly ConcurrentMemoizer<Type, IXmlSerializer> _serializers = new ConcurrentMemoizer<Type, IXmlSerializer>();

    public XmlSerializersCache(IXmlSerializerProvider wrapped)
    {
      _wrapped = wrapped;
    }

    public IXmlSerializer GetXmlSerializer(Type type)
    {
      return _serializers.GetValue(type, _wrapped.GetXmlSerializer);
    }
  }
}
