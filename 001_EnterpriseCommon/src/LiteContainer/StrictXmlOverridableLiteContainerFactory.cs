#region Using directives

using Enterprise.Common.Logging;

#endregion

namespace Enterprise.Common.LiteContainer
{
	/// <summary>
	/// Responsible for creating effective containers that include all registrations
	/// (either default or overriden by additional configuration file) that will throw
	/// when any service is missing.
	/// </summary>
	/// <exclude />
	public sealed class StrictXmlOverridableLiteContainerFactory : ILiteContainerFactory
	{
		private readonly IComponentLogger _logger;

		public StrictXmlOverridableLiteContainerFactory(IComponentLogger logger)
		{
			_logger = logger;
		}

		public ILiteContainer CreateContainer(string containerName)
		{
			// Registrations from the XML-overridable container are wrapped so that missing
			// services throw.
			return new StrictLiteContainer(
				new XmlOverridableLiteContainerFactory(_logger).CreateContainer(containerName));
		}
	}
}
