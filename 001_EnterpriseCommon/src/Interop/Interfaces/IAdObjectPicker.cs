using System;
using System.Collections.Generic;
using Enterprise.Common.Interop.Interfaces.COMInterop;

namespace Enterprise.Common.Interop.Interfaces
{
	/// <summary>
	/// Shows the directory object picker dialog; an empty result when the user cancels.
	/// </summary>
	public interface IAdObjectPicker
	{
		IEnumerable<ObjectSelection> PickObjects(bool allowMultipleSelection, ScopeDescription[] scopes, string[] attributesToFetch);

		IEnumerable<ObjectSelection> PickObjects(IntPtr owner, bool allowMultipleSelection, ScopeDescription[] scopes, string[] attributesToFetch);
	}

	/// <summary>
	/// One object the user picked, with the attributes the picker fetched for it by name.
	/// </summary>
	public sealed class ObjectSelection
	{
		public ObjectSelection(string name, string adsPath, string userPrincipalName, IDictionary<string, object> attributes)
		{
			Name = name;
			ADsPath = adsPath;
			UserPrincipalName = userPrincipalName;
			Attributes = attributes;
		}

		public string Name { get; }

		public string ADsPath { get; }

		public string UserPrincipalName { get; }

		public IDictionary<string, object> Attributes { get; }
	}
}
