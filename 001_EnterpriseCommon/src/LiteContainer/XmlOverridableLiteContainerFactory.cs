/*
 * Creates containers whose override file is named after the container, so "Main" reads
 * "OverrideMain.xml", layered over a new LiteIocContainer that shares this factory's logger.
 */
using Enterprise.Common.Logging;

namespace Enterprise.Common.LiteContainer
{
	public sealed class XmlOverridableLiteContainerFactory : ILiteContainerFactory
	{
		readonly IComponentLogger _logger;

		public XmlOverridableLiteContainerFactory(IComponentLogger logger)
		{
			_logger = logger;
		}

		public ILiteContainer CreateContainer(string containerName)
		{
			return new XmlOverridableLiteContainer(new LiteIocContainer(_logger), _logger, "Override" + containerName + ".xml");
		}
	}
}
