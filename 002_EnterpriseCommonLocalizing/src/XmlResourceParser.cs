namespace Enterprise.Common.Localizing
{
    using System;
    using System.Linq;
    using System.Resources;
    using System.Xml.Linq;

    /// <summary>
    /// Allows parsing .Net resource file (.resx)
    ///   and skipping resources that already exist in another resource
    /// </summary>
    public sealed class XmlResourceParser
    {
        private readonly IResourceProvider _baseProvider;

        /// <summary>
        /// Creates a new <see cref="XmlResourceParser"/>
        /// </summary>
        /// <param name="baseProvider">Resource provider with resources that are not included in parse results</param>
        public XmlResourceParser(IResourceProvider baseProvider)
        {
            _baseProvider = baseProvider;
        }

        /// <summary>
        /// Possible resource value types
        /// </summary>
        private enum ResourceType
        {
            String,
            Icon,
            Bitmap
        }

        /// <summary>
        /// Parses .net resource file and returns all unique text resources that are missing in base resources
        /// Skips all bitmap and other non-text resources.
        /// </summary>
        /// <param name="document">Document containing resource data</param>
        public ResourceString[] ParseStringResource(XDocument document)
        {
            return document.Descendants("data")
                .Where(dataNode =>
                    GetResourceType(dataNode) == ResourceType.String
                    && !_baseProvider.HasResource(dataNode.Attribute("name")?.Value
                            ?? throw new InvalidOperationException()))
                .Select(element => new
                {
                    Name = element.Attribute("name")?.Value,
                    Content = (element.Element("value")?.Value ?? string.Empty).Trim(' ', '\n', '\t')
                })
                .Distinct()
                .Select(resource => new ResourceString(
                    resource.Name,
                    ResourceUtils.FindPlaceHolders(resource.Content),
                    resource.Content))
                .ToArray();
        }

        /// <summary>
        /// Parses .net resource file and returns all unique bitmap resource names that are missing in base resources.
        /// Skips all text and other non-bitmap resources.
        /// </summary>
        /// <param name="document">Document containing resource data</param>
        public string[] ParseBitmapResource(XDocument document)
        {
            return ParseResource(document, ResourceType.Bitmap);
        }

        /// <summary>
        /// Parses .net resource file and returns all unique icon resource names that are missing in base resources.
        /// Skips all text and other non-icon resources.
        /// </summary>
        /// <param name="document">Document containing resource data</param>
        public string[] ParseIconResource(XDocument document)
        {
            return ParseResource(document, ResourceType.Icon);
        }

        private string[] ParseResource(XDocument document, ResourceType resourceType)
        {
            return document.Descendants("data")
                .Where(dataNode => GetResourceType(dataNode) == resourceType)
                .Select(element => element.Attribute("name")?.Value)
                .Where(attributeValue => !_baseProvider.HasResource(attributeValue))
                .Distinct()
                .ToArray();
        }

        private static ResourceType GetResourceType(XElement element)
        {
            var typeAttribute = element.Attribute("type");

            if (string.IsNullOrWhiteSpace(typeAttribute?.Value))
            {
                return ResourceType.String;
            }

            var typeName = typeAttribute.Value;

            if (IsIdenticalType(typeName, typeof(ResXFileRef)))
            {
                var nodes = element.Descendants("value").ToArray();
                if (!nodes.Any())
                {
                    throw new Exception("Invalid resource file format. Expected node 'value' is missing or invalid.");
                }

                var value = nodes.Single().Value;

                if (string.IsNullOrEmpty(value))
                {
                    throw new Exception("Invalid resource file format. Node 'value' is empty.");
                }
                var attributes = nodes.Single().Value.Split(';');
                if (attributes.Length < 2)
                {
                    throw new Exception("Invalid resource file format. Node 'value' is invalid.");
                }
                typeName = attributes[1];
            }

            if (IsIdenticalType(typeName, typeof(System.Drawing.Icon)))
            {
                return ResourceType.Icon;
            }

            if (!IsIdenticalType(typeName, typeof(string)))
            {
                return ResourceType.Bitmap;
            }

            return ResourceType.String;
        }

        private static bool IsIdenticalType(string resxTypeName, Type type)
        {
            return resxTypeName.StartsWith(type.FullName, StringComparison.Ordinal);
        }
    }
}
