/*
 * Keeps a shared count in the single-row table dbo.DatabaseReferences, and each change runs inside
 * a read-committed transaction scope. Add creates the table with a count of 1 on first use and
 * increments it afterwards; ReleaseAndReturnNewCounterValue decrements it and reads the new value,
 * so Add must run before any release.
 */
namespace Enterprise.Common.DatabaseAccess.DatabaseReferenceCounting
{
	using System.Transactions;

	public sealed class DatabaseReferenceCounter
	{
		private readonly IDatabaseConnectionFactory _databaseConnectionFactory;

		public DatabaseReferenceCounter(IDatabaseConnectionFactory databaseConnectionFactory)
		{
			_databaseConnectionFactory = databaseConnectionFactory;
		}

		public void Add()
		{
			DatabaseUtilities.ExecuteInTransactionScope(
				IsolationLevel.ReadCommitted,
				() =>
				{
					using (IDatabaseExecuter executer = _databaseConnectionFactory.CreateDatabaseExecuter())
					{
						if (SqlServerDatabaseUtilities.TableExists(executer, "dbo.DatabaseReferences"))
						{
							executer.ExecuteNonQuery("UPDATE dbo.DatabaseReferences SET ReferencesCount = ReferencesCount + 1");
						}
						else
						{
							executer.ExecuteNonQuery("CREATE TABLE dbo.DatabaseReferences (ReferencesCount INT NOT NULL)");
							executer.ExecuteNonQuery("INSERT INTO dbo.DatabaseReferences VALUES(1)");
						}
					}
				});
		}

		public int ReleaseAndReturnNewCounterValue()
		{
			return DatabaseUtilities.ExecuteInTransactionScope(
				IsolationLevel.ReadCommitted, 
				() =>
				{
					using (IDatabaseExecuter executer = _databaseConnectionFactory.CreateDatabaseExecuter())
					{
						executer.ExecuteNonQuery("UPDATE dbo.DatabaseReferences SET ReferencesCount = ReferencesCount - 1");
						// The value is read in the same scope as the decrement, so a count of 1
						// before the call returns 0 here.
						var counterValue = executer.ExecuteScalar<int>("SELECT TOP 1 ReferencesCount FROM dbo.DatabaseReferences");
						return counterValue;
					}
				});
		}
	}
}
