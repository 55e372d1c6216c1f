/*
 * Exercises the database helpers against the local test database through
 * SqlServerDbConnectionFactory with a replacement provider factory. Each test body runs inside
 * FreshThread.Run. The tests create and drop shared tables, so they are all in the same xUnit
 * collection. Together the tests cover DDL scripts, parameterized commands, transaction rollback,
 * reading stored files as streams, connection checks and a reference counter.
 */
using System.Data.Common;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Enterprise.Common.DatabaseAccess;
using Enterprise.Common.DatabaseAccess.DatabaseReferenceCounting;
using Enterprise.Common.Localizing;
using Enterprise.Common.Logging;
using Stubs.SqlServer;
using Xunit;

namespace Security.Tests.Common
{
	// Runs on the SQL Server stand-in: PostgreSQL on localhost, database security_test, role
	// security (.ci/run makes them).
	[Collection("Database")]
	public class DatabaseAccessTests
	{
		/// <summary>
		/// Assigns the static ProviderFactory each time, so every connection from the factory comes
		/// from SqlServerStandInFactory.Instance.
		/// </summary>
		static IDatabaseConnectionFactory Factory()
		{
			SqlServerDbConnectionFactory.ProviderFactory = SqlServerStandInFactory.Instance;
			return new SqlServerDbConnectionFactory(new ConnectionParameters("localhost", "security_test", "", "security", "security"),
				new ResourceProviderLoopback(), new TrivialVerboseLogger(new EmptyComponentLogger()));
		}

		/// <summary>
		/// Streams the Data column of the StoredFiles row with the given Id. A missing row throws
		/// FileNotFoundException, and a read error is rethrown unchanged.
		/// </summary>
		sealed class StoredFile : SqlStoredFileStream
		{
			public StoredFile(IDatabaseConnectionFactory factory, int id) : base(factory, "StoredFiles", "Id", id) { }
			protected override void ThrowExceptionOnRecordNotFound(int recordId) => throw new FileNotFoundException();
			protected override void ThrowExceptionOnReadError(SqlException exception) => throw exception;
		}

		[Fact]
		public void DdlScriptParameterizedInsertSelectRollbackAndStoredFile() => FreshThread.Run(() =>
		{
			var factory = Factory();
			const string insert = "INSERT INTO [dbo].[Notes] (Id, Name) VALUES (@id, @name)";
			using (var executer = factory.CreateDatabaseExecuter())
			{
				// The script is split on GO lines, and an empty batch between two consecutive GOs
				// has to be accepted.
				executer.ExecuteDdlScript("DROP TABLE IF EXISTS [dbo].[Notes]\nGO\nCREATE TABLE [dbo].[Notes] (Id int NOT NULL, Name varchar(50) NULL)\nGO\nGO\n" +
					"DROP TABLE IF EXISTS [dbo].[StoredFiles]\nGO\nCREATE TABLE [dbo].[StoredFiles] (Id int NOT NULL, Data bytea NOT NULL)");
				// The apostrophe is passed as a parameter value, so it comes back unchanged.
				executer.ExecuteNonQuery(insert, new SqlParameterData("@id", 1), new SqlParameterData("@name", "it's"));
				executer.ExecuteNonQuery("INSERT INTO [dbo].[StoredFiles] (Id, Data) VALUES (@id, @data)", new SqlParameterData("@id", 7), new SqlParameterData("@data", new byte[] { 1, 2, 3 }));
				// Row 8 stores an empty byte array, which the empty-stream case below reads.
				executer.ExecuteNonQuery("INSERT INTO [dbo].[StoredFiles] (Id, Data) VALUES (@id, @data)", new SqlParameterData("@id", 8), new SqlParameterData("@data", new byte[0]));
			}

			// Disposed without Complete: the insert is rolled back.
			using (var executer = factory.CreateTransactionScopedDatabaseExecuter())
				executer.ExecuteNonQuery(insert, new SqlParameterData("@id", 2), new SqlParameterData("@name", null));

			using (var executer = factory.CreateDatabaseExecuter())
			{
				var rows = executer.ExecuteReader("SELECT Id, Name FROM [dbo].[Notes] WHERE Id > @min ORDER BY Id",
					new[] { new SqlParameterData("@min", 0) }, record => record.GetInt32(0) + ":" + record.GetString(1));
				// Only row 1 remains, because the insert of row 2 was rolled back.
				Assert.Equal(new[] { "1:it's" }, rows.ToArray());
				Assert.Equal(1, executer.ExecuteScalar<int>("SELECT TOP 1 Id FROM [dbo].[Notes]"));
			}

			using (var stream = new StoredFile(factory, 7))
			using (var copy = new MemoryStream())
			{
				// Length is the size of the stored bytes.
				Assert.Equal(3, stream.Length);
				stream.CopyTo(copy);
				Assert.Equal(new byte[] { 1, 2, 3 }, copy.ToArray());
				Assert.True(stream.CanRead);
			}
			// An empty stored file copies as nothing.
			using (var stream = new StoredFile(factory, 8))
				stream.CopyTo(Stream.Null);
		});

		[Fact]
		public void ConnectabilityCheckHidesTheSqlPasswordOfAFailedOpen() => FreshThread.Run(() =>
		{
			var connectable = false;
			// On success the first callback runs. The failure callback rethrows, so any error
			// fails the test.
			Factory().CheckDatabaseConnectabilityAsync(() => connectable = true, exception => throw exception).GetAwaiter().GetResult();
			Assert.True(connectable);
			using (var executer = Factory().CreateDatabaseExecuter())
				executer.ExecuteNonQuery("CREATE TABLE IF NOT EXISTS dbo.StoredFiles (Id int NOT NULL, Data bytea NOT NULL)");
			// A missing stored file leaves no connection open on this thread for the check below.
			Assert.Throws<FileNotFoundException>(() => new StoredFile(Factory(), -1));

			// A wrong password, with real English resources, so the failure message text is known.
			var badLogin = new SqlServerDbConnectionFactory(new ConnectionParameters("localhost", "security_test", "", "security", "wrong-secret"),
				new EnterpriseResources.EnterpriseResourcesProviderFactory().CreateResourceProvider(new CultureInfo("en")), new TrivialVerboseLogger(new EmptyComponentLogger()));
			DbException failure = null;
			badLogin.CheckDatabaseConnectability(() => { }, exception => failure = exception);
			Assert.IsType<DatabaseException>(failure);
			// The failed open is reported as a DatabaseException with a fixed message prefix, and
			// the message must not contain the password.
			Assert.StartsWith("Schema/Data incompatibility detected", failure.Message);
			Assert.DoesNotContain("wrong-secret", failure.Message);
		});

		[Fact]
		public void ReferenceCounterCreatesTableThenCountsAddsAndReleases() => FreshThread.Run(() =>
		{
			var factory = Factory();
			using (var executer = factory.CreateDatabaseExecuter())
				executer.ExecuteNonQuery("DROP TABLE IF EXISTS dbo.DatabaseReferences");

			var counter = new DatabaseReferenceCounter(factory);
			counter.Add();
			counter.Add();
			// After two adds, each release lowers the value by one: 2 goes to 1, and then to 0.
			Assert.Equal(1, counter.ReleaseAndReturnNewCounterValue());
			Assert.Equal(0, counter.ReleaseAndReturnNewCounterValue());
		});
	}
}
