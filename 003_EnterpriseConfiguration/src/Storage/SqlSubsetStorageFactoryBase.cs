/*
 * Persists each settings subset as one row of the configured SQL table, keyed by the type's Name.
 * CreateSubsetStorage gives the delegating factory two closures, and each Load or Save on the
 * resulting storage runs them against the database. Saving serializes the subset, encodes the text
 * with a codec chosen for the type and upserts the row. Loading reads the first matching row, then
 * decodes and deserializes it, or reports the subset as unavailable when there is no row. Each
 * database call opens its own executer, and any failure is passed to LogError before it is
 * rethrown.
 */
using System;
using System.Data;
using Enterprise.Common;
using Enterprise.Common.DatabaseAccess;
using Enterprise.Common.Threading;

namespace Enterprise.Configuration.Storage
{
    /// <summary>
    ///     Base class for implementations of subset storage factory which use SQL database for persisting settings.
    /// </summary>
    public abstract class SqlSubsetStorageFactoryBase : ISubsetTypeUnawareStorageFactory
    {
        /// <summary>
        ///     Initializes a new instance of the <see cref="SqlSubsetStorageFactoryBase" /> class.
        /// </summary>
        protected SqlSubsetStorageFactoryBase(
            IXmlSubsetSerializerProvider subsetSerializerProvider,
            IDatabaseConnectionFactory databaseConnectionFactory,
            ICryptographyCodecProvider cryptographyCodecProvider,
            IDelegatingSubsetStorageFactory delegatingSubsetStorageFactory,
            string configurationTableName)
        {
            _subsetSerializerProvider = subsetSerializerProvider;
            _databaseConnectionFactory = databaseConnectionFactory;
            _cryptographyCodecProvider = cryptographyCodecProvider;
            _delegatingSubsetStorageFactory = delegatingSubsetStorageFactory;
            // The table name is formatted into the text of every query built by SelectQueryString
            // and InsertQueryString, not passed as a parameter.
            _tableName = configurationTableName;
        }

        /// <summary>
        ///     Creates a new instance of <see cref="ISubsetStorage" /> intended for manipulation of one subset type.
        /// </summary>
        public ISubsetStorage CreateSubsetStorage(Type settingsType)
        {
            // The closures capture settingsType, so the storage serves that type only, and no
            // loaded value is cached here: every Load and Save reaches the database.
            return _delegatingSubsetStorageFactory.CreateSubsetStorage(
                settingsType,
                () => TryLoadSubset(settingsType),
                subset => SaveSubset(settingsType, subset)
                );
        }

        /// <summary>
        /// Receives the operation description together with the exception text; the exception
        /// itself is still rethrown to the caller.
        /// </summary>
        protected abstract void LogError(string errorMessage);

        private void SaveSubset(Type settingsType, object instance)
        {
            // Serialization comes first and encoding second; TryLoadSubset undoes these steps in
            // reverse order.
            WithDatabaseExecuter(
                String.Format("saving subset {0} to SQL", settingsType.Name),
                connection => connection.ExecuteNonQuery(
                    InsertQueryString,
                    new SqlParameterData("@TypeName", settingsType.Name),
                    new SqlParameterData("@Data", Encode(settingsType, Serialize(instance)))));
        }

        private T WithDatabaseExecuter<T>(string description, Func<IDatabaseExecuter, T> function)
        {
            try
            {
                // The using block disposes the executer whether the function returns or throws.
                using (IDatabaseExecuter connection = _databaseConnectionFactory.CreateDatabaseExecuter())
                {
                    return function(connection);
                }
            }
            catch (Exception ex)
            {
                LogError("error " + description + " : " + ex);
                // A bare throw keeps the original stack trace after logging.
                throw;
            }
        }

        private SubsetLoadingResult TryLoadSubset(Type settingsType)
        {
            // If no row matches, the empty callback returns
            // SubsetLoadingResult.SubsetIsUnavailable rather than throwing.
            return WithDatabaseExecuter(
                String.Format("loading subset {0} from SQL", settingsType.Name),
                executer => executer.ExecuteFirstOrEmptyReader(
                    SelectQueryString,
                    CreateIdentityParameters(settingsType),
                    reader => new SubsetLoadingResult(Deserialize(settingsType, GetSerializedSubsetValue(settingsType, reader))),
                    () => SubsetLoadingResult.SubsetIsUnavailable
                    ));
        }

        private string GetSerializedSubsetValue(Type settingsType, IDataRecord reader)
        {
            // Expects the Data column to hold a string, which is the encoded form written by
            // SaveSubset.
            return Decode(settingsType, (string)reader["Data"]);
        }

        private static SqlParameterData[] CreateIdentityParameters(Type settingsType)
        {
            // Uses the Name without its namespace, so typeof(A.HostSettings) and
            // typeof(B.HostSettings) both map to "HostSettings".
            return new[] { new SqlParameterData("@TypeName", settingsType.Name) };
        }

        private string Serialize(object subset)
        {
            return _subsetSerializerProvider.SerializeSubset(subset);
        }

        private object Deserialize(Type settingsType, string serializedConfiguration)
        {
            return _subsetSerializerProvider.DeserializeSubset(settingsType, serializedConfiguration);
        }

        private string Encode(Type type, string data)
        {
            return _cryptographyCodecProvider.GetCodec(type).Encode(data);
        }

        private string Decode(Type type, string data)
        {
            return _cryptographyCodecProvider.GetCodec(type).Decode(data);
        }

        private string SelectQueryString
        {
            // TABLOCKX takes an exclusive lock on the table for the read.
            get { return String.Format("SELECT TypeName, Data FROM {0} WITH (TABLOCKX) WHERE TypeName=@TypeName", _tableName); }
        }

        private string InsertQueryString
        {
            get
            {
                // Updates the row when one exists for @TypeName and inserts it otherwise, so at
                // most one save path runs per call.
                return
                    String.Format("IF EXISTS (SELECT * FROM {0} WITH (TABLOCKX) WHERE TypeName=@TypeName)", _tableName) +
                    String.Format(" UPDATE {0} WITH (TABLOCKX) SET Data=@Data WHERE TypeName=@TypeName", _tableName) +
                    " ELSE " +
                    String.Format(" INSERT INTO {0} WITH (TABLOCKX) (TypeName, Data) VALUES (@TypeName, @Data)", _tableName);
            }
        }

        private readonly string _tableName;
        private readonly IXmlSubsetSerializerProvider _subsetSerializerProvider;
        private readonly IDatabaseConnectionFactory _databaseConnectionFactory;
        private readonly ICryptographyCodecProvider _cryptographyCodecProvider;
        private readonly IDelegatingSubsetStorageFactory _delegatingSubsetStorageFactory;
    }
}
