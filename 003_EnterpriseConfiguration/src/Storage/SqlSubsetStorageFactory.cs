using Enterprise.Common.DatabaseAccess;
using Enterprise.Common.Logging;
using Enterprise.Common.Threading;

namespace Enterprise.Configuration.Storage
{
    /// <summary>
    /// Factory that creates subset storages - each <see cref="ISubsetStorage"/> instance can save and load one type of subset in the SQL database.
    /// </summary>
    [Concurrent]
    public sealed class SqlSubsetStorageFactory : SqlSubsetStorageFactoryBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SqlSubsetStorageFactory" /> class.
        /// </summary>
        public SqlSubsetStorageFactory(
            IXmlSubsetSerializerProvider subsetSerializerProvider,
            IDatabaseConnectionFactory databaseConnectionFactory,
            ISupportInformationLogger logger,
            ICryptographyCodecProvider cryptographyCodecProvider,
            IDelegatingSubsetStorageFactory delegatingSubsetStorageFactory,
            string configurationTableName)
                : base(subsetSerializerProvider, databaseConnectionFactory, cryptographyCodecProvider, delegatingSubsetStorageFactory, configurationTableName)
        {
            _logger = logger;
        }

        protected override void LogError(string errorMessage)
        {
            _logger.Log(errorMessage);
        }

        private readonly ISupportInformationLogger _logger;
    }
}
