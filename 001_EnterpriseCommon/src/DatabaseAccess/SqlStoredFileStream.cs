/*
 * Exposes the Data column of one database row as a forward-only, read-only Stream. The constructor
 * probes the column's length with a null-buffer read. Each Read then runs the select again and
 * copies bytes starting at the current position, and the position moves forward by the number of
 * bytes returned. Subclasses supply the exceptions thrown for a missing row or a SqlException.
 * Close disposes the executer that was created in the constructor.
 */
using System.IO;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using PostSharp.Patterns.Contracts;

namespace Enterprise.Common.DatabaseAccess
{
    public abstract class SqlStoredFileStream : Stream
    {
        /// <summary>
        /// Byte offset into the Data column where the next read starts. Every InternalRead call
        /// adds its returned count to it, and it never moves backward.
        /// </summary>
        private long _position;
        private readonly long _length;
        private readonly string _dataTableName;
        private readonly IDatabaseExecuter _executer;
        private readonly int _recordId;
        private readonly string _keyColumnName;

        /// <summary>
        /// Zero because the query selects only the Data column.
        /// </summary>
        private const int ContentColumnOrdinal = 0;

        protected abstract void ThrowExceptionOnRecordNotFound(int recordId);

        protected abstract void ThrowExceptionOnReadError(SqlException exception);

        /// <summary>
        /// Runs before ThrowExceptionOnReadError, with the same exception. The default does
        /// nothing.
        /// </summary>
        protected virtual void OnReadError(SqlException sqlException)
        {
        }

        protected SqlStoredFileStream(IDatabaseConnectionFactory connectionFactory, string dataTableName, string keyColumnName, int recordId)
        {
            _dataTableName = dataTableName;
            _keyColumnName = keyColumnName;
            _recordId = recordId;
            _executer = connectionFactory.CreateDatabaseExecuter();
            try
            {
                // With a null buffer and a count of 0, the GetBytes count is stored as the
                // stream's length.
                _length = InternalRead(null, 0, 0);
            }
            catch
            {
                // Disposed here because a throwing constructor returns no object whose Close could
                // release the executer.
                _executer.Dispose();
                throw;
            }
            // Needed because the probe above added its count to _position. For a 500-byte field,
            // the position would otherwise start at 500.
            _position = 0;
        }

        public override void Flush()
        {
        }

        public override long Seek(long offset, SeekOrigin origin)
        {
            throw new System.NotSupportedException("Seek is not supported");
        }

        public override void SetLength(long value)
        {
            throw new System.NotSupportedException("SetLength is not supported");
        }

        public override int Read([NullIsOk] byte[] buffer, int offset, int count)
        {
            // InternalRead returns a long, which is narrowed to int here.
            var readed = (int) InternalRead(buffer, offset, count);
            return readed;
        }

        public override void Write(byte[] buffer, int offset, int count)
        {
            throw new System.NotSupportedException("Write is not supported");
        }

        public override bool CanRead
        {
            get
            {
                const bool canRead = true;
                return canRead;
            }
        }

        public override bool CanSeek
        {
            get
            {
                const bool canSeek = false;
                return canSeek;
            }
        }

        public override bool CanWrite
        {
            get
            {
                const bool canWrite = false;
                return canWrite;
            }
        }

        public override long Length
        {
            get
            {
                var length = _length;
                return length;
            }
        }

        public override long Position
        {
            get
            {
                var position = _position;
                return position;
            }
            set
            {
                throw new System.NotSupportedException("Position changing is not supported");
            }
        }

        public override void Close()
        {
            _executer.Dispose();
            base.Close();
        }

        private long InternalRead([NullIsOk] byte[] buffer, int offset, int count)
        {
            try
            {
                // Every call opens a new query with SequentialAccess and asks GetBytes for up to
                // count bytes from _position.
                var readedData = _executer.ExecuteReader(string.Format("select Data from [dbo].[{0}] where {1} = @Id",
                    _dataTableName, _keyColumnName), new[]
                            {
                                new SqlParameterData("@Id", _recordId)
                            },
                        record => (int) record.GetBytes(ContentColumnOrdinal, _position, buffer, offset, count),
                        CommandBehavior.SequentialAccess)
                    .ToArray();
                // Only the first row's count is used. An empty result goes to
                // ThrowExceptionOnRecordNotFound.
                if (readedData.Any())
                {
                    _position += readedData[0];
                    return readedData[0];
                }
                ThrowExceptionOnRecordNotFound(_recordId);
            }
            catch (SqlException exception)
            {
                OnReadError(exception);
                ThrowExceptionOnReadError(exception);
            }
            // Reached only if a subclass's throw method returns without throwing.
            return 0;
        }
    }
}
