/*
 * Immutable value describing a directory object, whose identity is defined only by ObjectGuid.
 */
using System;
using System.Security.Principal;

namespace Enterprise.Common.ActiveDirectory
{
	public sealed class ActiveDirectoryObject
	{
		public ActiveDirectoryObject(string distinguishedName, SecurityIdentifier securityIdentifier, Guid objectGuid, bool isGroup)
		{
			SecurityIdentifier = securityIdentifier;
			ObjectGuid = objectGuid;
			IsGroup = isGroup;
			DistinguishedName = distinguishedName;
		}

        public string DistinguishedName { get; }

        public SecurityIdentifier SecurityIdentifier { get; }

        public Guid ObjectGuid { get; }

        public bool IsGroup { get; }

	    public override string ToString() =>
	        $"{nameof(DistinguishedName)}: {DistinguishedName}, {nameof(SecurityIdentifier)}: {SecurityIdentifier}, " +
	        $"{nameof(ObjectGuid)}: {ObjectGuid}, {nameof(IsGroup)}: {IsGroup}";

	    public override bool Equals(object obj)
	    {
	        if (ReferenceEquals(null, obj))
	        {
	            return false;
	        }
	        if (ReferenceEquals(this, obj))
	        {
	            return true;
	        }
	        // Two objects with the same GUID are equal even if their distinguished names differ,
	        // whereas the duplicate-free provider keys users by distinguished name.
	        return obj.GetType() == GetType() && ObjectGuid.Equals(((ActiveDirectoryObject) obj).ObjectGuid);
	    }

	    public override int GetHashCode()
        {
            // Hashes the same field that Equals compares, so the object works as a dictionary key
            // or in a set.
            return ObjectGuid.GetHashCode();
        }
	}
}
