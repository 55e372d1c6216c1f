/*
 * XML serializer contract with paired sync and Task-based forms: an object is written to an
 * XmlWriter and read back from an XmlReader as a plain object.
 */
using System.Threading.Tasks;
using System.Xml;

namespace Enterprise.Common.XmlSerialization
{
  public interface IXmlSerializer
  {
    void Serialize(  XmlWriter writer
                  ,  object obj
                  );

    object Deserialize(  XmlReader reader
                      );

    Task SerializeAsync(  XmlWriter writer
                       ,  object obj
                       );

    Task<object> DeserializeAsync(  XmlReader reader
                                 );
  }
}
