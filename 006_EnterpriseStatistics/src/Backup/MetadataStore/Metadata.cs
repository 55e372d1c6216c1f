using System;
using System.Collections.Generic;

namespace Enterprise.Backup.MetadataStore
{
	/// <summary>
	/// One stored object of the metadata store: its XML and the values of its properties that
	/// filtering expressions and sorting rules read by name.
	/// </summary>
	[Serializable]
	public sealed class Metadata
	{
		public Metadata(string xml, IDictionary<string, object> properties)
		{
			Xml = xml;
			Properties = properties;
		}

		public string Xml { get; private set; }

		public IDictionary<string, object> Properties { get; private set; }

		/// <summary>
		/// The value of the named property (an enumeration value as its number), null when the object has none.
		/// </summary>
		public object GetPropertyValue(string propertyName)
		{
			object value;
			if (!Properties.TryGetValue(propertyName, out value))
			{
				return null;
			}
			return value is Enum ? Convert.ToInt64(value) : value;
		}
	}
}
