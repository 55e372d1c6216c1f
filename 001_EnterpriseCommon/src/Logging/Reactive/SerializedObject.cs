/*
 * Carries an arbitrary value through data-contract serialization as JSON text plus its
 * assembly-qualified type name. Before serialization, the live value is written into those two
 * properties. After deserialization, Value rebuilds the object from them on first access and
 * caches it.
 */
using System;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace Enterprise.Common.Logging.Reactive
{
	[DataContract]
	public class SerializedObject
	{
		[NonSerialized]
		private object _value;

		public SerializedObject(object value)
		{
			_value = value;
		}

		private SerializedObject()
		{
		}

		[DataMember]
		public string? ParameterType { get; set; }

		[DataMember]
		public string? SerializedParameter { get; set; }

		/// <summary>
		/// A null result is not cached, so an empty payload is re-checked on each access.
		/// </summary>
		public object? Value => _value = _value ?? GetValue();

		[OnSerializing]
		internal void OnSerializingMethod(StreamingContext context)
		{
			if (_value == null)
			{
				return;
			}

			var valueType = _value.GetType();
			// Reference loops are dropped from the JSON instead of causing an error.
			SerializedParameter = JsonConvert.SerializeObject(_value,
				new JsonSerializerSettings
				{
					ReferenceLoopHandling = ReferenceLoopHandling.Ignore
				});
			ParameterType = valueType.AssemblyQualifiedName;
		}

		private object? GetValue()
		{
			if (SerializedParameter.IsNullOrWhiteSpace() ||
			    ParameterType.IsNullOrWhiteSpace())
			{
				return null;
			}

			// throwOnError is true, so an unresolvable type name raises instead of returning null.
			var type = Type.GetType(ParameterType, true);
			return JsonConvert.DeserializeObject(SerializedParameter, type,
				new JsonSerializerSettings
				{
					ContractResolver = new PrivateMembersJsonResolver(),
					ConstructorHandling = ConstructorHandling.AllowNonPublicDefaultConstructor,
				});
		}
	}
}
