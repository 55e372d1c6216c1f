using Enterprise.Common;
using Enterprise.Common.XmlSerialization;

namespace Enterprise.Configuration
{
	/// <summary>
	/// Compares two subsets using their XML serialized form - when XML serialized representations
	/// are the same - subsets are equal, otherwise - they are not.
	/// </summary>
	public sealed class XmlSerializerBasedSubsetsComparer : ISubsetsComparer
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="xmlSerializerProvider"></param>
		public XmlSerializerBasedSubsetsComparer(IXmlSerializerProvider xmlSerializerProvider)
		{
			AdvancedGuard.CheckValuesNotNull(new { xmlSerializerProvider });

			_xmlSerializerProvider = xmlSerializerProvider;
		}

		/// <summary>
		/// Compares subsets using their XML serialized form - when XML serialized representations
		/// are the same - subsets are equal, otherwise - they are not.
		/// </summary>
		/// <param name="first"></param>
		/// <param name="second"></param>
		/// <returns></returns>
		public bool AreSubsetsEqual(object first, object second)
		{
			bool result = _xmlSerializerProvider.Serialize(first).Equals(_xmlSerializerProvider.Serialize(second));
			return result;
		}

		private readonly IXmlSerializerProvider _xmlSerializerProvider;
	}
}
