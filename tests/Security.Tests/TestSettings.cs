using System;
using System.IO;
using Enterprise.Common.Logging;
using Enterprise.Common.XmlSerialization;
using Enterprise.Configuration;
using Enterprise.Configuration.Cryptography;
using Enterprise.Configuration.Loader;
using Enterprise.Configuration.Logging;
using Enterprise.Configuration.Storage;
using Enterprise.Configuration.UpdateNotifications;

namespace Security.Tests
{
	/// <summary>
	/// The product's settings as the program joins them: the configuration manager over the subset files of a folder
	/// of its own, with the classes that the type manager makes for the subset interfaces.
	/// </summary>
	public sealed class TestSettings : IDisposable
	{
		public readonly SubsetTypeManager TypeManager = new SubsetTypeManager();
		public readonly string Folder = Path.Combine(Path.GetTempPath(), "settings-" + Guid.NewGuid().ToString("N"));
		public readonly ConfigurationManager Manager;

		public TestSettings(ISubsetUpdatedEventRaiser raiser = null)
		{
			var serializers = new XmlSubsetSerializerProvider(TypeManager, new RunTimeGenerationXmlSerializerProvider());
			var storages = new FileStorageFactory(Folder, new SerializableConfigurationStorageFactoryParameters(serializers,
				new CryptographyCodecProvider(new TransparentCodec(), new UserSpecificCryptographyCodec()), new EmptyConfigurationLogger()));
			Manager = new ConfigurationManager(new EmptyComponentLogger(), new LoggerCryptographyCodecProvider(), new SubsetInstantiator(storages, TypeManager),
				serializers, storages, raiser ?? new SubsetUpdatingNotifier(), TypeManager);
		}

		/// <summary>Writes the subset's file as the product keeps it (the XML of its properties) and loads it.</summary>
		public T Put<T>(string propertiesXml)
		{
			Directory.CreateDirectory(Folder);
			File.WriteAllText(SettingsFileStorageHelper.GetConfigurationFileName(typeof(T), Folder), $"<configuration version=\"1.0\"><{typeof(T).Name}>{propertiesXml}</{typeof(T).Name}></configuration>");
			return Manager.Load<T>();
		}

		public void Dispose()
		{
			if (Directory.Exists(Folder)) Directory.Delete(Folder, true);
		}
	}
}
