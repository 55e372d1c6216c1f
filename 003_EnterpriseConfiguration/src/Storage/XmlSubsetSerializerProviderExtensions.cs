/*
 * Convenience calls that create a fresh subset serializer for each operation and run one
 * string-based serialize or deserialize with it. Deserialization picks the serializer by the
 * subset interface passed in. Serialization picks it by the object's runtime type, which the
 * provider uses without any interface lookup.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using Enterprise.Common.Aop;
using Enterprise.Common.XmlSerialization;

namespace Enterprise.Configuration.Storage
{
    public static class XmlSubsetSerializerProviderExtensions
    {
        public static object DeserializeSubset(this IXmlSubsetSerializerProvider xmlSubsetSerializerProvider,
            Type subsetInterface, [NotEmpty] string subsetXml)
        {
            // The subsetXml argument is marked NotEmpty; the serializer's string overload does the
            // parsing.
            return xmlSubsetSerializerProvider.CreateSubsetSerializer(subsetInterface).Deserialize(subsetXml);
        }

        [SuppressMessage("ReSharper", "CannotResolveTypeMember", Justification = "false positive since 9.x")]
        public static Task<object> DeserializeSubsetAsync(this IXmlSubsetSerializerProvider xmlSubsetSerializerProvider,
            Type subsetInterface, [NotEmpty] string subsetXml)
        {
            var subsetSerializer = xmlSubsetSerializerProvider.CreateSubsetSerializer(subsetInterface);
            return subsetSerializer.DeserializeAsync(subsetXml);
        }

        public static string SerializeSubset(this IXmlSubsetSerializerProvider xmlSubsetSerializerProvider,
            object subset, bool formatOutput = false)
        {
            // With formatOutput left at false the output is compact; ConfigurationManager uses the
            // formatted variant below for its log entries.
            return xmlSubsetSerializerProvider.CreateSubsetSerializer(subset.GetType()).Serialize(subset, formatOutput);
        }

        public static string SerializeSubsetFormatted(this IXmlSubsetSerializerProvider xmlSubsetSerializerProvider,
            object subset)
        {
            return SerializeSubset(xmlSubsetSerializerProvider, subset, true);
        }

        [SuppressMessage("ReSharper", "CannotResolveTypeMember", Justification = "false positive since 9.x")]
        public static Task<string> SerializeSubsetAsync(this IXmlSubsetSerializerProvider xmlSubsetSerializerProvider,
            object subset)
        {
            // Unlike the synchronous version, this takes no formatting flag.
            return xmlSubsetSerializerProvider.CreateSubsetSerializer(subset.GetType()).SerializeAsync(subset);
        }
    }
}
