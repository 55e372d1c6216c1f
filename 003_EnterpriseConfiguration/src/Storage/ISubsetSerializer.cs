/*
 * An IXmlSerializer that also returns an asynchronous bool verdict on a subset version read
 * through an XmlReader.
 */
namespace Enterprise.Configuration.Storage
{
    using System.Threading.Tasks;
    using System.Xml;
    using Enterprise.Common.XmlSerialization;

    public interface ISubsetSerializer : IXmlSerializer
    {
        Task<bool> CheckSubsetVersionAsync(XmlReader subsetXmlReader);
    }
}
