/*
 * Contract resolver that lets Json.NET fill properties that have a non-public setter.
 */
using System.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace Enterprise.Common.Logging.Reactive
{
	public class PrivateMembersJsonResolver : DefaultContractResolver
	{
		protected override JsonProperty CreateProperty(MemberInfo member, MemberSerialization memberSerialization)
		{
			var prop = (JsonProperty)base.CreateProperty(member, memberSerialization);

			if (prop.Writable)
			{
				return prop;
			}

			var property = member as PropertyInfo;
			// A property with a private setter becomes writable. Fields and get-only properties
			// keep the writability the base resolver gave them.
			var hasPrivateSetter = (property != null) && property.GetSetMethod(true) != null;
			prop.Writable = hasPrivateSetter;

			return prop;
		}
	}
}
