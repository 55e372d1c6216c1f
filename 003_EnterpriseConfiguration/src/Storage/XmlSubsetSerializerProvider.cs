/*
 * Creates an XmlSubsetSerializer for a subset type. The inner XML serializer is looked up by a
 * concrete type, so an interface is first mapped to its implementation through the subset type
 * manager.
 */
using System;
using Enterprise.Common.Helpers;
using Enterprise.Common.XmlSerialization;
using Enterprise.Configuration.Persistence;

namespace Enterprise.Configuration.Storage
{
    public sealed class XmlSubsetSerializerProvider : IXmlSubsetSerializerProvider
    {
        private readonly ISubsetTypeManager _subsetTypeManager;
        private readonly IXmlSerializerProvider _xmlSerializerProvider;

        public XmlSubsetSerializerProvider(ISubsetTypeManager subsetTypeManager,
            IXmlSerializerProvider xmlSerializerProvider)
        {
            _subsetTypeManager = subsetTypeManager;
            _xmlSerializerProvider = xmlSerializerProvider;
        }

        public ISubsetSerializer CreateSubsetSerializer(Type type)
        {
            var xmlSerializer = _xmlSerializerProvider.GetXmlSerializer(GetSubsetImplementationType(type));

            return new XmlSubsetSerializer(xmlSerializer);
        }

        private Type GetSubsetImplementationType(Type type)
        {
            // Concrete types, such as the runtime type of an object being saved, are used as
            // given.
            if (!type.IsInterface) return type;

            var implementationType = _subsetTypeManager.GetImplementationType(type);

            return implementationType;
        }
    }
}
