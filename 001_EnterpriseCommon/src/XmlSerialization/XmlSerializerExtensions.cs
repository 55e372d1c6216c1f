/*
 * Gives IXmlSerializer string-based forms. Serialization writes through an XmlWriter into a
 * StringBuilder, and deserialization reads through an XmlReader over a StringReader. The async
 * forms create the writer or reader with Async set, which its async methods require.
 */
using System.IO;
using System.Text;
using System.Threading.Tasks;
using System.Xml;

namespace Enterprise.Common.XmlSerialization
{
  /// <summary>
  /// String forms of the IXmlSerializer operations.
  /// </summary>
  public static class XmlSerializerExtensions
  {
    public static string Serialize(this IXmlSerializer serializer, object obj, bool formatOutput)
    {
      var builder = new StringBuilder();
      using (var writer = XmlWriter.Create(builder, CreateWriterSettings(formatOutput, false)))
      {
        serializer.Serialize(writer, obj);
      }
      // This runs only after the using block has disposed the writer, which flushes its buffered
      // output into the builder; reading the builder earlier could return partial XML.
      return builder.ToString();
    }

    public static async Task<string> SerializeAsync(this IXmlSerializer serializer, object obj)
    {
      var builder = new StringBuilder();
      using (var writer = XmlWriter.Create(builder, CreateWriterSettings(false, true)))
      {
        await serializer.SerializeAsync(writer, obj);
      }
      return builder.ToString();
    }

    public static object Deserialize(this IXmlSerializer serializer, string xml)
    {
      using (var reader = XmlReader.Create(new StringReader(xml)))
      {
        return serializer.Deserialize(reader);
      }
    }

    public static T Deserialize<T>(this IXmlSerializer serializer, string xml)
    {
      // Throws InvalidCastException when the root element deserializes to a type other than T.
      return (T)serializer.Deserialize(xml);
    }

    public static async Task<object> DeserializeAsync(this IXmlSerializer serializer, string xml)
    {
      using (var reader = XmlReader.Create(new StringReader(xml), new XmlReaderSettings { Async = true }))
      {
        return await serializer.DeserializeAsync(reader);
      }
    }

    private static XmlWriterSettings CreateWriterSettings(bool formatOutput, bool async)
    {
      return new XmlWriterSettings { Indent = formatOutput, Async = async };
    }
  }
}
