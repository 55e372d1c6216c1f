/*
 * Applies a compiled XSLT stylesheet, loaded once from a file, to an XDocument and returns the
 * output as a string.
 */
using System.IO;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Xsl;

namespace Statistics.Reports
{
    public sealed class XDocumentTransformer : IXDocumentTransformer
    {
        private readonly XslCompiledTransform _transformation;

        public XDocumentTransformer(string fileName)
            : this(LoadTransformationFromFile(fileName))
        {
        }

        private XDocumentTransformer(XslCompiledTransform transformation)
        {
            _transformation = transformation;
        }

        public string Transform(XDocument source)
        {
            using (var result = new MemoryStream())
            {
                // Output goes to a memory stream, and rewinding to position 0 is needed, or the
                // reader would start at the end and return an empty string.
                _transformation.Transform(source.CreateReader(), null, result);
                result.Position = 0;
                using (var streamReader = new StreamReader(result))
                {
                    return streamReader.ReadToEnd();
                }
            }
        }

        private static XslCompiledTransform LoadTransformationFromFile(string fileName)
        {
            // Compiled with debugging enabled; the settings allow the document() function and
            // embedded script, and the URL resolver handles external references.
            var transform = new XslCompiledTransform(true);
            transform.Load(fileName, new XsltSettings(true, true), new XmlUrlResolver());
            return transform;
        }
    }
}
