/*
 * Serializable descriptor for a host, environment and component. It has strict equality over all
 * three names and a looser IsSimilar match in which an empty name acts as a wildcard.
 */
using System;
using Enterprise.Common.Aop;

namespace Enterprise.Common.Logging.Reactive
{
	[Serializable]
	public class ReactiveTestsCommonEntityDescriptor
	{
		public ReactiveTestsCommonEntityDescriptor([NotNull] string hostName, [NotNull] string environmentName, [NotNull] string componentName)
		{
			HostName = hostName;
			EnvironmentName = environmentName;
			ComponentName = componentName;
		}

		#region Always hidden

		/// <summary>
		/// ONLY FOR SERIALIZER
		/// </summary>
		private ReactiveTestsCommonEntityDescriptor()
		{
		}

		#endregion

		#region Properties

		public string HostName { get; }

		public string EnvironmentName { get; }

		public string ComponentName { get; }

		#endregion

		public override string ToString()
		{
			return "HostName: " + HostName + ", " + "EnvironmentName: " + EnvironmentName + ", " + "ComponentName: " + ComponentName;
		}

		/// <summary>
		/// Two descriptors are similar when each name pair matches or either side is empty. For
		/// example, host "" and host "srv1" match, while "srv1" and "srv2" do not.
		/// </summary>
		public bool IsSimilar(ReactiveTestsCommonEntityDescriptor other)
		{
			return EqualsOrEmpty(HostName, other.HostName)
			       && EqualsOrEmpty(EnvironmentName, other.EnvironmentName)
			       && EqualsOrEmpty(ComponentName, other.ComponentName);
		}

		#region Object overrides

		/// <summary>
		/// Unlike IsSimilar, empty and null names must match exactly here.
		/// </summary>
		public bool Equals(ReactiveTestsCommonEntityDescriptor other)
		{
			if (other == null)
			{
				return false;
			}
			if (ReferenceEquals(this, other))
			{
				return true;
			}
			return Equals(other.HostName, HostName) && Equals(other.EnvironmentName, EnvironmentName) && Equals(other.ComponentName, ComponentName);
		}

		public override bool Equals(object obj)
		{
			if (obj == null)
			{
				return false;
			}
			if (ReferenceEquals(this, obj))
			{
				return true;
			}
			// Only the exact type compares equal. A derived instance never equals a base instance.
			return obj.GetType() == typeof (ReactiveTestsCommonEntityDescriptor) && Equals((ReactiveTestsCommonEntityDescriptor) obj);
		}

		public override int GetHashCode()
		{
			unchecked
			{
				var result = (HostName != null ? HostName.GetHashCode() : 0);
				// Each step multiplies by 397 and XORs in the next name's hash. Null names count
				// as 0, and unchecked lets the multiplication wrap.
				result = (result*397) ^ (EnvironmentName != null ? EnvironmentName.GetHashCode() : 0);
				result = (result*397) ^ (ComponentName != null ? ComponentName.GetHashCode() : 0);
				return result;
			}
		}

		#endregion

		/// <summary>
		/// Null and empty count alike as "any value".
		/// </summary>
		private static bool EqualsOrEmpty(string string1, string string2)
		{
			return String.IsNullOrEmpty(string1) || String.IsNullOrEmpty(string2) || string1 == string2;
		}
	}
}
