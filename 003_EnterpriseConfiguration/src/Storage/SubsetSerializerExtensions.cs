/*
 * Lets a subset's version be checked against raw XML text. The text is wrapped in a StringReader
 * and in an XmlReader created with Async enabled, which the reader-based check needs because
 * XmlReader's async methods require that setting.
 */
using System.IO;
using System.Threading.Tasks;
using System.Xml;

namespace Enterprise.Configuration.Storage
{
    public static class SubsetSerializerExtensions
    {
        public static Task<bool> CheckSubsetVersionAsync(this ISubsetSerializer subsetSerializer,
            string serializedSubset)
        {
            using (var tr = new StringReader(serializedSubset))
            {
                var xmlReaderSettings = new XmlReaderSettings {Async = true};
                using (var reader = XmlReader.Create(tr, xmlReaderSettings))
                {
                    return subsetSerializer.CheckSubsetVersionAsync(reader);
                }
            }
        }
    }
}
