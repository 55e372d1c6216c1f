/*
 * Exposes a content manager as ILiteContainerSetup by forwarding the descriptor list, provider
 * lookups and registrations to it unchanged, adding no checks or identifier changes of its own.
 */
namespace Enterprise.Common.LiteContainer
{
	public sealed class LiteContainerSetup : ILiteContainerSetup
	{
		readonly ILiteContainerContentManager _contentManager;

		public LiteContainerSetup(ILiteContainerContentManager contentManager)
		{
			_contentManager = contentManager;
		}

		public System.Collections.Generic.IEnumerable<ObjectProviderDescriptor> ObjectProviderDescriptors => _contentManager.ObjectProviderDescriptors;

		public ObjectProviders.IObjectProvider GetObjectProvider(string objectIdentifier)
		{
			return _contentManager.GetObjectProvider(objectIdentifier);
		}

		public System.Collections.Generic.IEnumerable<ObjectProviders.IObjectProvider> GetAllObjectProvidersForType(System.Type objectType)
		{
			return _contentManager.GetAllObjectProvidersForType(objectType);
		}

		/// <summary>
		/// registerNew is passed through as it is, so duplicate identifiers are handled exactly as
		/// the wrapped manager handles them.
		/// </summary>
		public void Register(string objectIdentifier, System.Type objectType, ObjectProviders.IObjectProvider objectProvider, bool registerNew)
		{
			_contentManager.Register(objectIdentifier, objectType, objectProvider, registerNew);
		}
	}
}
