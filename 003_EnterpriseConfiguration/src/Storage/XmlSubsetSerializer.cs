/*
 * Wraps the inner XML serializer's output in a root configuration element carrying version 1.0,
 * and strips that wrapper again on reading. CheckSubsetVersionAsync looks only at the first
 * element's name and version attribute. It can therefore tell current-format data from older or
 * foreign XML without deserializing it. The sync and async variants write and read the same
 * layout.
 */
using System.Threading.Tasks;
using System.Xml;
using Enterprise.Common.XmlSerialization;

namespace Enterprise.Configuration.Storage
{
    public sealed class XmlSubsetSerializer : ISubsetSerializer
    {
        private const string ConfigurationNodeName = "configuration";
        private const string VersionAttributeName = "version";
        private const string DefaultConfigurationVersion = "1.0";
        private readonly IXmlSerializer _xmlSerializer;

        public XmlSubsetSerializer(IXmlSerializer xmlSerializer)
        {
            _xmlSerializer = xmlSerializer;
        }

        /// <summary>
        /// Output is a document whose root is a configuration element with version set to 1.0,
        /// holding the inner serializer's element as its only child.
        /// </summary>
        public void Serialize(XmlWriter writer, object subset)
        {
            writer.WriteStartDocument();
            writer.WriteStartElement(ConfigurationNodeName);
            writer.WriteStartAttribute(VersionAttributeName);
            writer.WriteValue(DefaultConfigurationVersion);
            writer.WriteEndAttribute();
            _xmlSerializer.Serialize(writer, subset);
            writer.WriteEndElement();
            writer.WriteEndDocument();
        }

        public object Deserialize(XmlReader subsetXmlReader)
        {
            // Moves past the declaration, whitespace and comments onto the root element.
            // ReadStartElement then throws an XmlException if that root is not configuration; the
            // version attribute is not checked here.
            ReadFirstElement(subsetXmlReader);
            subsetXmlReader.ReadStartElement(ConfigurationNodeName);
            var result = _xmlSerializer.Deserialize(subsetXmlReader);
            // Consumes the closing configuration tag after the inner serializer has read its
            // element.
            subsetXmlReader.ReadEndElement();
            return result;
        }

        public async Task SerializeAsync(XmlWriter writer, object subset)
        {
            await writer.WriteStartDocumentAsync();
            await writer.WriteStartElementAsync(string.Empty, ConfigurationNodeName, string.Empty);
            writer.WriteStartAttribute(VersionAttributeName);
            writer.WriteValue(DefaultConfigurationVersion);
            writer.WriteEndAttribute();
            await _xmlSerializer.SerializeAsync(writer, subset);
            await writer.WriteEndElementAsync();
            await writer.WriteEndDocumentAsync();
        }

        public async Task<object> DeserializeAsync(XmlReader subsetXmlReader)
        {
            await ReadFirstElementAsync(subsetXmlReader);
            subsetXmlReader.ReadStartElement(ConfigurationNodeName);
            var result = await _xmlSerializer.DeserializeAsync(subsetXmlReader);
            subsetXmlReader.ReadEndElement();
            return result;
        }

        /// <summary>
        /// Text that is not XML or ends early raises an XmlException, which yields false instead of
        /// an error.
        /// </summary>
        public async Task<bool> CheckSubsetVersionAsync(XmlReader subsetXmlReader)
        {
            try
            {
                await ReadFirstElementAsync(subsetXmlReader);

                if (subsetXmlReader.Name != ConfigurationNodeName) return false;

                var actualVersion = subsetXmlReader.GetAttribute(VersionAttributeName);
                // Exact string match: a missing attribute gives null and a value such as 1.00 does
                // not count as current.
                return actualVersion == DefaultConfigurationVersion;
            }
            catch (XmlException)
            {
                return false;
            }
        }

        private static void ReadFirstElement(XmlReader subsetXmlReader)
        {
            while (subsetXmlReader.NodeType != XmlNodeType.Element)
            {
                subsetXmlReader.Read();
            }
        }

        private static async Task ReadFirstElementAsync(XmlReader subsetXmlReader)
        {
            while (subsetXmlReader.NodeType != XmlNodeType.Element)
            {
                await subsetXmlReader.ReadAsync();
            }
        }
    }
}
