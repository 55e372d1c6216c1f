/*
 * Holds one settings container and forwards default-setting requests to it.
 */
namespace Enterprise.Configuration
{
	public sealed class SettingsGovernor<TSettingsContainer> where TSettingsContainer : SettingsContainer
	{
		public SettingsGovernor(TSettingsContainer settingsContainer)
		{
			SettingsContainer = settingsContainer;
		}

		public TSettingsContainer SettingsContainer { get; }

		public void SetDefaultSettings(IObjectCreator objectCreator)
		{
			SettingsContainer.SetDefaultSettings(objectCreator);
		}
	}
}
