/*
 * Checks subset storage in an SQL table. CreateManager wires a ConfigurationManager whose loader
 * and storage both use SqlSubsetStorageFactory over dbo.Subsets. Each call builds a new manager,
 * so every step reads the database rather than memory. The test recreates the table and then
 * expects three things: a default when no row exists, two Modify calls adding up in one row, and
 * both flags set on reload. The "Database" collection keeps it from running in parallel with other
 * tests in that collection.
 */
using Enterprise.Common.Aop;
using Enterprise.Common.DatabaseAccess;
using Enterprise.Common.Logging;
using Enterprise.Common.XmlSerialization;
using Enterprise.Configuration;
using Enterprise.Configuration.Cryptography;
using Enterprise.Configuration.Loader;
using Enterprise.Configuration.Storage;
using Enterprise.Configuration.Subsets.Integration;
using Enterprise.Configuration.UpdateNotifications;
using Security.Tests.Statistics;
using Xunit;

namespace Security.Tests.Configuration
{
	// SQL storage of subsets on the SQL Server stand-in (PostgreSQL on localhost, made by .ci/run).
	[Collection("Database")]
	public sealed class SqlStorageTests
	{
		private static ConfigurationManager CreateManager(IDatabaseConnectionFactory database)
		{
			var typeManager = new SubsetTypeManager();
			var serializers = new XmlSubsetSerializerProvider(typeManager, new RunTimeGenerationXmlSerializerProvider());
			// The support-information logger is given no component loggers, so its output goes
			// nowhere.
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
			// Dropping and recreating empties the table, and the TypeName primary key allows one
			// row per subset type.
			using (var executer = database.CreateDatabaseExecuter())
				executer.ExecuteNonQuery("DROP TABLE IF EXISTS dbo.Subsets; CREATE TABLE dbo.Subsets (TypeName varchar(255) PRIMARY KEY, Data text NOT NULL)");
			// With no row yet, the loaded subset is a default whose flag is false.
			Assert.False(CreateManager(database).Load<IIntegrationWithExternalServicesHistorySubset>().IsLicenseInstalledViaKsc);

			CreateManager(database).Modify<IIntegrationWithExternalServicesHistorySubset>(history => history.IsLicenseInstalledViaKsc = true);
			// The first flag survives this second Modify, so Modify loads the stored value,
			// changes it and saves it back.
			CreateManager(database).Modify<IIntegrationWithExternalServicesHistorySubset>(history => history.IsProductStatusRequestedByKsc = true);

			var loaded = CreateManager(database).Load<IIntegrationWithExternalServicesHistorySubset>();
			Assert.True(loaded.IsLicenseInstalledViaKsc);
			Assert.True(loaded.IsProductStatusRequestedByKsc);
			using (var executer = database.CreateDatabaseExecuter())
				Assert.Equal(1, executer.ExecuteScalar<int>("SELECT COUNT(*) FROM dbo.Subsets"));
		});
	}
}
