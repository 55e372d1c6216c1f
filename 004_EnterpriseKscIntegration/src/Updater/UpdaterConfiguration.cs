/*
 * Carries the application name and component list returned by KscClient.GetUpdaterConfiguration;
 * the array is stored as passed, without a copy.
 */
namespace Enterprise.Ksc.Integration.Updater
{
	public sealed class UpdaterConfiguration
	{
		public UpdaterConfiguration(string applicationName, string[] components)
		{
			ApplicationName = applicationName;
			Components = components;
		}

		public string ApplicationName { get; }

		public string[] Components { get; }
	}
}
