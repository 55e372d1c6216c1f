using Enterprise.Common.Aop;
using Enterprise.Common.DatabaseAccess;
using Enterprise.Common.Logging;
using Enterprise.Common.XmlSerialization;
using Enterprise.Configuration;
using Enterprise.Configuration.Cryptography;
using Enterprise.Configuration.Loader;
using Enterprise.Configuration.Storage;
using Enterprise.Configuration.UpdateNotifications;
using Security.Tests.Statistics;
using Xunit;

namespace Security.Tests.Configuration
{
	// G3 on the SQL Server stand-in (PostgreSQL on localhost, made by .ci/run).
	[Collection("Database")]
	public sealed class SqlStorageTests
	{
		private static ConfigurationManager CreateManager(IDatabaseConnectionFactory database)
		{
			var typeManager = new SubsetTypeManager();
			var serializers = new XmlSubsetSerializerProvider(typeManager, new RunTimeGenerationXmlSerializerProvider());
			var storages = new SqlSubsetStorageFactory(serializers, database,
				new SupportInformationLogger(new ComponentLoggerAggregator<SupportInformationEvent>(new IComponentLogger<SupportInformationEvent>[0])),
				new CryptographyCodecProvider(new TransparentCodec(), new UserSpecificCryptographyCodec()),
				new DelegatingSubsetStorageFactory(new NoAspectApplier()), "dbo.Subsets");
			return new ConfigurationManager(new EmptyComponentLogger(), new LoggerCryptographyCodecProvider(), new SubsetInstantiator(storages, typeManager),
				serializers, storages, new SubsetUpdatingNotifier(), typeManager);
		}

		[Fact]
		public void SubsetIsInsertedThenUpdatedInTheTableAndLoadedBackOrDefaultedWhenAbsent() => FreshThread.Run(() =>
		{
			var database = StatisticsDatabaseTests.Factory();
			using (var executer = database.CreateDatabaseExecuter())
				executer.ExecuteNonQuery("DROP TABLE IF EXISTS dbo.Subsets; CREATE TABLE dbo.Subsets (TypeName varchar(255) PRIMARY KEY, Data text NOT NULL)");
			Assert.Equal(25, ((IMailSettings)CreateManager(database).Load(typeof(IMailSettings))).Port);

			CreateManager(database).Save(new MailSettings { Server = "old.example.org", Port = 25 });
			CreateManager(database).Save(new MailSettings { Server = "smtp.example.org", Port = 587 });

			var loaded = (IMailSettings)CreateManager(database).Load(typeof(IMailSettings));
			Assert.Equal("smtp.example.org", loaded.Server);
			Assert.Equal(587, loaded.Port);
			using (var executer = database.CreateDatabaseExecuter())
				Assert.Equal(1, executer.ExecuteScalar<int>("SELECT COUNT(*) FROM dbo.Subsets"));
		});
	}
}
