/*
 * Base for settings objects whose public properties are persisted. The properties are found by
 * reflection on the runtime (derived) type and can be reset to fresh instances from an
 * IObjectCreator. SettingsUpdated fires once a batch load completes.
 */
using System;
using System.Linq;
using Enterprise.Common;
using Enterprise.Configuration.BatchLoading;

namespace Enterprise.Configuration
{
	public class SettingsContainer : IBatchLoadable
	{
		public event Action SettingsUpdated = Actions.DoNothing;

		public string[] GetPersistedPropertiesNames()
		{
			return GetPersistedProperties().Select(property => property.Name).ToArray();
		}

		public void SetDefaultSettings(IObjectCreator objectCreator)
		{
			foreach (System.Reflection.PropertyInfo property in GetPersistedProperties())
			{
				object newValue = objectCreator.CreateObject(property.PropertyType);

				// Each such property needs a setter; reflection throws ArgumentException on one
				// without.
				property.SetValue(this, newValue, null);
			}
		}

		public void OnStartBatchLoading()
		{
		}

		public void OnBatchLoaded()
		{
			SettingsUpdated();
		}

		private System.Reflection.PropertyInfo[] GetPersistedProperties()
		{
			return GetType().GetProperties();
		}
	}
}
