/*
 * Resolves an object by identifier through the container's provider on every call; an unknown
 * identifier fails inside the container.
 */
namespace Enterprise.Common.LiteContainer
{
	public class SpringObjectProvider
	{
		readonly ILiteContainerAccessor _liteContainer;

		public SpringObjectProvider(ILiteContainer liteContainer)
		{
			_liteContainer = liteContainer;
		}

		public object GetObject(string objectName)
		{
			return _liteContainer.GetObjectProvider(objectName).GetObject();
		}
	}
}
