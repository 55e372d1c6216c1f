using System;

namespace Enterprise.Common.XmlSerialization
{
  /// <summary>
  /// A Nullable&lt;T&gt; is serialized by the serializer of T (a boxed non-null value is a boxed T).
  /// </summary>
  public sealed class NullableTypesSupportingXmlSerializersProvider : IXmlSerializerProvider
  {
    private readonly IXmlSerializerProvider _wrapped;

    public NullableTypesSupportingXmlSerializersProvider(IXmlSerializerProvider wrapped)
    {
      _wrapped = wrapped;
    }

    public IXmlSerializer GetXmlSerializer(Type type)
    {
      return _wrapped.GetXmlSerializer(Nullable.GetUnderlyingType(type) ?? type);
    }
  }
}
