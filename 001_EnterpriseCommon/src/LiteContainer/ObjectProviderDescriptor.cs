/*
 * Pairs an identifier with an object type and serves as the container's dictionary key. Equality
 * and hashing use only the identifier, so two descriptors with the same identifier and different
 * types are equal. A null identifier hashes to zero.
 */
using System;

namespace Enterprise.Common.LiteContainer
{
	public sealed class ObjectProviderDescriptor
	{
		public ObjectProviderDescriptor(string identifier, Type type)
		{
			Type = type;
			Identifier = identifier;
		}

		public Type Type { get; }

		public string Identifier { get; private set; }

		public override string ToString()
		{
			return string.Format("{0}: {1}", Type.Name, Identifier);
		}

		public override bool Equals(object obj)
		{
			if (obj == null) {
				return false;
			}
			if (ReferenceEquals(this, obj)) {
				return true;
			}
			var descriptor = obj as ObjectProviderDescriptor;
			if (descriptor == null) {
				return false;
			}
			return ReferenceEquals(this, descriptor) || Equals(descriptor.Identifier, Identifier);
		}

		public override int GetHashCode()
		{
			if (Identifier == null) {
				return 0;
			}
			return Identifier.GetHashCode();
		}
	}
}
