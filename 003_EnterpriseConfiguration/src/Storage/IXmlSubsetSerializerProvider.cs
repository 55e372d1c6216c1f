/*
 * Creates an ISubsetSerializer for the given type.
 */
namespace Enterprise.Configuration.Storage
{
    using System;

    public interface IXmlSubsetSerializerProvider
    {
        ISubsetSerializer CreateSubsetSerializer(Type type);
    }
}
