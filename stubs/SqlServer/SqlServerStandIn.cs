// Stand-in for Microsoft SQL Server (none can run here): a provider factory whose connections take
// a SQL Server connection string and T-SQL, and run the statements on PostgreSQL through Npgsql.
// Point SqlServerDbConnectionFactory.ProviderFactory at SqlServerStandInFactory.Instance to use it.
// Data Source, Initial Catalog, User Id, Password and Connection Timeout are carried over; the
// T-SQL that PostgreSQL does not take is rewritten by TSqlToPostgreSql; SqlParameters become
// NpgsqlParameters with the same name and value.
using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using Npgsql;

namespace Stubs.SqlServer
{
	public sealed class SqlServerStandInFactory : DbProviderFactory
	{
		public static readonly SqlServerStandInFactory Instance = new SqlServerStandInFactory();

		public override DbConnection CreateConnection() => new SqlServerStandInConnection();
	}

	public sealed class SqlServerStandInConnection : DbConnection
	{
		private readonly NpgsqlConnection _connection = new NpgsqlConnection();
		private string _connectionString;

		public override string ConnectionString
		{
			get => _connectionString;
			set
			{
				_connectionString = value;
				var sqlServer = new SqlConnectionStringBuilder(value);
				_connection.ConnectionString = new NpgsqlConnectionStringBuilder
				{
					Host = sqlServer.DataSource,
					Database = sqlServer.InitialCatalog,
					Username = sqlServer.UserID,
					Password = sqlServer.Password,
					Timeout = sqlServer.ConnectTimeout,
					Enlist = true
				}.ConnectionString;
			}
		}

		public override string Database => _connection.Database;
		public override string DataSource => _connection.DataSource;
		public override string ServerVersion => _connection.ServerVersion;
		public override ConnectionState State => _connection.State;
		public override void ChangeDatabase(string databaseName) => _connection.ChangeDatabase(databaseName);
		public override void Close() => _connection.Close();
		public override void Open() => _connection.Open();
		public override void EnlistTransaction(System.Transactions.Transaction transaction) => _connection.EnlistTransaction(transaction);
		protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) => _connection.BeginTransaction(isolationLevel);
		protected override DbCommand CreateDbCommand() => new SqlServerStandInCommand(_connection.CreateCommand(), this);

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				_connection.Dispose();
			base.Dispose(disposing);
		}
	}

	internal sealed class SqlServerStandInCommand : DbCommand
	{
		private readonly NpgsqlCommand _command;
		private readonly SqlServerStandInParameters _parameters;
		private DbConnection _connection;

		public SqlServerStandInCommand(NpgsqlCommand command, DbConnection connection)
		{
			_command = command;
			_connection = connection;
			_parameters = new SqlServerStandInParameters(command.Parameters);
		}

		public override string CommandText
		{
			get => _command.CommandText;
			// The getter returns the translated PostgreSQL text, not the T-SQL that was set, as
			// SqlCommand would.
			set => _command.CommandText = TSqlToPostgreSql.Translate(value);
		}

		public override int CommandTimeout { get => _command.CommandTimeout; set => _command.CommandTimeout = value; }
		public override CommandType CommandType { get => _command.CommandType; set => _command.CommandType = value; }
		public override UpdateRowSource UpdatedRowSource { get => _command.UpdatedRowSource; set => _command.UpdatedRowSource = value; }
		public override bool DesignTimeVisible { get; set; }
		/// <summary>
		/// Setting Connection throws here, whereas SqlCommand accepts a new connection.
		/// </summary>
		protected override DbConnection DbConnection { get => _connection; set => throw new NotSupportedException(); }
		protected override DbParameterCollection DbParameterCollection => _parameters;
		protected override DbTransaction DbTransaction { get => _command.Transaction; set => _command.Transaction = (NpgsqlTransaction)value; }
		public override void Cancel() => _command.Cancel();
		public override void Prepare() => _command.Prepare();
		/// <summary>
		/// A parameter made here is copied to a new NpgsqlParameter when it is added, and only its
		/// name and value go across. Its direction, type and size are dropped, so output values
		/// never come back, and later changes to the added object do not reach the command.
		/// </summary>
		protected override DbParameter CreateDbParameter() => new SqlParameter();
		protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) => _command.ExecuteReader(behavior);
		public override int ExecuteNonQuery()
		{
			// IF [NOT] EXISTS ... ELSE ...: the condition is queried first, then the chosen statement runs.
			var text = _command.CommandText;
			var branches = TSqlToPostgreSql.SplitIfExists(text);
			if (branches == null)
				return _command.ExecuteNonQuery();
			try
			{
				_command.CommandText = branches[0];
				var statement = (bool)_command.ExecuteScalar() ? branches[1] : branches[2];
				if (statement == null)
					return -1;
				_command.CommandText = statement;
				return _command.ExecuteNonQuery();
			}
			finally
			{
				_command.CommandText = text;
			}
		}
		/// <summary>
		/// Only ExecuteNonQuery splits IF EXISTS text. ExecuteScalar and the readers send such text
		/// to PostgreSQL as translated, unlike SQL Server, which runs it.
		/// </summary>
		public override object ExecuteScalar() => _command.ExecuteScalar();

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				_command.Dispose();
			base.Dispose(disposing);
		}
	}

	/// <summary>
	/// Takes SqlParameters (SqlParameterData builds them) and hands Npgsql their name and value.
	/// </summary>
	internal sealed class SqlServerStandInParameters : DbParameterCollection
	{
		private readonly NpgsqlParameterCollection _parameters;

		public SqlServerStandInParameters(NpgsqlParameterCollection parameters)
		{
			_parameters = parameters;
		}

		private static NpgsqlParameter ToNpgsql(object value)
		{
			var parameter = (DbParameter)value;
			return parameter as NpgsqlParameter ?? new NpgsqlParameter(parameter.ParameterName, parameter.Value);
		}

		public override int Count => _parameters.Count;
		public override object SyncRoot => ((ICollection)_parameters).SyncRoot;
		public override int Add(object value) => _parameters.Add(ToNpgsql(value)) == null ? -1 : _parameters.Count - 1;
		public override void AddRange(Array values) => values.Cast<object>().ToList().ForEach(value => Add(value));
		public override void Clear() => _parameters.Clear();
		public override bool Contains(object value) => _parameters.Contains(value);
		public override bool Contains(string value) => _parameters.Contains(value);
		public override void CopyTo(Array array, int index) => _parameters.CopyTo(array, index);
		public override IEnumerator GetEnumerator() => _parameters.GetEnumerator();
		public override int IndexOf(object value) => _parameters.IndexOf(value);
		public override int IndexOf(string parameterName) => _parameters.IndexOf(parameterName);
		public override void Insert(int index, object value) => _parameters.Insert(index, ToNpgsql(value));
		public override void Remove(object value) => _parameters.Remove(value);
		public override void RemoveAt(int index) => _parameters.RemoveAt(index);
		public override void RemoveAt(string parameterName) => _parameters.RemoveAt(parameterName);
		protected override DbParameter GetParameter(int index) => _parameters[index];
		protected override DbParameter GetParameter(string parameterName) => _parameters[parameterName];
		protected override void SetParameter(int index, DbParameter value) => _parameters[index] = ToNpgsql(value);
		protected override void SetParameter(string parameterName, DbParameter value) => _parameters[parameterName] = ToNpgsql(value);
	}
}
