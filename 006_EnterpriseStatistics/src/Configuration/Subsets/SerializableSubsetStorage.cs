using System.Runtime.Serialization;
using Enterprise.Common.XmlSerialization;
using Enterprise.Configuration.Storage;

namespace Enterprise.Configuration.Subsets
{
	/// <summary>
	/// A subset carried as its XML, so that it passes through a service call.
	/// </summary>
	[DataContract]
	public sealed class SerializableSubsetStorage<TSubset>
	{
		public SerializableSubsetStorage(TSubset subset, IXmlSubsetSerializerProvider serializerProvider)
		{
			SubsetXml = serializerProvider.CreateSubsetSerializer(typeof(TSubset)).Serialize(subset, false);
		}

		[DataMember]
		public string SubsetXml { get; private set; }

		public TSubset GetSubset(IXmlSubsetSerializerProvider serializerProvider)
		{
			return serializerProvider.CreateSubsetSerializer(typeof(TSubset)).Deserialize<TSubset>(SubsetXml);
		}
	}
}
