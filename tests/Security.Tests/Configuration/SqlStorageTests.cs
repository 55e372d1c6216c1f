using System;
using Enterprise.Common.Aop;
using Enterprise.Common.DatabaseAccess;
using Enterprise.Common.Localizing;
using Enterprise.Common.Logging;
using Enterprise.Common.XmlSerialization;
using Enterprise.Configuration;
using Enterprise.Configuration.Cryptography;
using Enterprise.Configuration.Loader;
using Enterprise.Configuration.Storage;
using Enterprise.Configuration.UpdateNotifications;
using Stubs.SqlServer;
using Xunit;

namespace Security.Tests.Configuration
{
	// G3 on the SQL Server stand-in (PostgreSQL on localhost, database security_test, made by .ci/run).
	public sealed class SqlStorageTests
	{
		private readonly SubsetTypeManager _typeManager = new SubsetTypeManager();

		private ConfigurationManager CreateManager(IDatabaseConnectionFactory database)
		{
			var serializers = new XmlSubsetSerializerProvider(_typeManager, new RunTimeGenerationXmlSerializerProvider());
			var codecs = new CryptographyCodecProvider(new TransparentCodec(), new UserSpecificCryptographyCodec());
			var storages = new SqlSubsetStorageFactory(serializers, database, new SupportInformationLoggerAdapter(new EmptyComponentLogger()),
				codecs, new DelegatingSubsetStorageFactory(new NoAspectApplier()), "[dbo].[SubsetSettings]");
			return new ConfigurationManager(new EmptyComponentLogger(), new LoggerCryptographyCodecProvider(),
				new SubsetInstantiator(storages, _typeManager), serializers, storages, new SubsetUpdatingNotifier(), _typeManager);
		}

		[Fact]
		public void SubsetIsInsertedThenUpdatedInItsTableRowAndLoadedBack()
		{
			SqlServerDbConnectionFactory.ProviderFactory = SqlServerStandInFactory.Instance;
			var database = new SqlServerDbConnectionFactory(new ConnectionParameters("localhost", "security_test", "", "security", "security"),
				new ResourceProviderLoopback(), new TrivialVerboseLogger(new EmptyComponentLogger()));
			using (var executer = database.CreateDatabaseExecuter())
				executer.ExecuteDdlScript("DROP TABLE IF EXISTS [dbo].[SubsetSettings]\nGO\nCREATE TABLE [dbo].[SubsetSettings] (TypeName varchar(256) NOT NULL, Data text NOT NULL)");

			CreateManager(database).Save(new MailSettings { Server = "first.example.org", Port = 25 });
			CreateManager(database).Save(new MailSettings { Server = "smtp.example.org", Port = 587 });

			var loaded = (IMailSettings)CreateManager(database).Load(typeof(IMailSettings));
			Assert.Equal("smtp.example.org", loaded.Server);
			Assert.Equal(587, loaded.Port);
			using (var executer = database.CreateDatabaseExecuter())
				Assert.Equal(1, executer.ExecuteScalar<int>("SELECT COUNT(*) FROM [dbo].[SubsetSettings]"));
		}
	}
}
