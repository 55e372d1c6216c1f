/*
 * Stream helpers built around one copy loop. CarryAll and its async forms copy through a buffer of
 * bufferSize bytes until a read returns zero, then flush the destination; the array conversions
 * copy into a MemoryStream this way. The loop takes a progress predicate that can stop it early,
 * but the public callers pass one that always returns false and treat an early stop as a contract
 * violation. Readers and writers leave the stream open by default.
 */
using System;
using System.Diagnostics.Contracts;
using System.IO;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

using Enterprise.Common.Helpers;

namespace Enterprise.Common
{
    public static class StreamExtensions
    {
        /// <summary>
        /// With throwOnInvalidBytes, writing text with invalid surrogates throws instead of
        /// substituting characters.
        /// </summary>
        private static readonly UTF8Encoding Utf8NoBomEncoding = new UTF8Encoding(encoderShouldEmitUTF8Identifier: false, throwOnInvalidBytes: true);

        public static void CarryAll(this Stream source, Stream destination, int bufferSize = 4096)
        {
            // The predicate never stops the copy, so a false result could only come from a change
            // in the loop; the guard turns that into ContractViolationException.
            Guard.CheckTrue<ContractViolationException>(
                source.StoppableCarryAll(destination, Functions.GetFalse<long>, bufferSize),
                () => new ContractViolationException("StoppableCarryAll() behaved unexpectedly"));
        }

        public static Task CarryAllAsync(this Stream source, Stream destination, int bufferSize = 4096)
        {
            return source.CarryAllAsync(destination, CancellationToken.None, bufferSize);
        }

        public static async Task CarryAllAsync(this Stream source, Stream destination, CancellationToken cancellationToken, int bufferSize = 4096)
        {
            bool isCompleted = await source.StoppableCarryAllAsync(destination, Functions.GetFalse<long>, cancellationToken, bufferSize);
            Guard.CheckTrue<ContractViolationException>(
                isCompleted,
                () => new ContractViolationException("StoppableCarryAll() behaved unexpectedly"));
        }

        /// <summary>
        /// MemoryStream wraps the array without copying it and is read from position zero.
        /// </summary>
        public static void CarryAll(this byte[] source, Stream destination, int bufferSize = 4096)
        {
            CarryAll(new MemoryStream(source), destination, bufferSize);
        }

        /// <summary>
        /// Loops because Read may return fewer bytes than asked, stopping once count bytes are in
        /// or the stream ends. Example: count 10 with reads of 6 then 0 leaves 6 and fails the
        /// guard. A count of 0 returns an empty array.
        /// </summary>
        public static byte[] ReadBlock(this Stream source, int count)
        {
            var buffer = new byte[count];

            int bytesRead;
            int sumReadBytes = 0;
            while (sumReadBytes != count && ((bytesRead = source.Read(buffer, sumReadBytes, count - sumReadBytes)) > 0))
            {
                sumReadBytes += bytesRead;
            }
            Guard.CheckTrue(sumReadBytes == count, $"Stream does not contain {count} bytes of data.");
            return buffer;
        }

        /// <summary>
        /// Non-seekable streams are left at their current position.
        /// </summary>
        public static void SetStreamToProcessingSuitableState(this Stream stream)
        {
            if (stream.CanSeek)
            {
                stream.Seek(0, SeekOrigin.Begin);
            }
        }

        /// <summary>
        /// Byte order mark detection is off, so the given encoding is always used; reading starts
        /// at the stream's current position.
        /// </summary>
        public static string ConvertToString(this Stream stream, Encoding streamEncoding, bool doLeaveStreamOpen = true)
        {
            using (var reader = stream.CreateStreamReader(streamEncoding, doLeaveStreamOpen))
            {
                return reader.ReadToEnd();
            }
        }

        public static Stream ConvertToStream(this string contents, Encoding stringEncoding = null)
        {
            // A null encoding means UTF-8; GetBytes emits no byte order mark, and the returned
            // stream starts at position zero.
            byte[] buffer = (stringEncoding ?? Encoding.UTF8).GetBytes(contents);
            return new MemoryStream(buffer);
        }

        public static byte[] ConvertToArray(this Stream stream)
        {
            const int bufferSize = 4096;
            using (var temporaryMemoryStream = new MemoryStream())
            {
                stream.CarryAll(temporaryMemoryStream, bufferSize);
                return temporaryMemoryStream.ToArray();
            }
        }

        public static async Task<byte[]> ConvertToArrayAsync(this Stream stream)
        {
            const int bufferSize = 4096;
            using (var temporaryMemoryStream = new MemoryStream())
            {
                await stream.CarryAllAsync(temporaryMemoryStream, bufferSize);
                return temporaryMemoryStream.ToArray();
            }
        }

        public static StreamWriter CreateStreamWriter(this Stream stream, bool doLeaveStreamOpen = true)
        {
            return stream.CreateStreamWriter(Utf8NoBomEncoding, doLeaveStreamOpen);
        }

        public static StreamWriter CreateStreamWriter(this Stream stream, Encoding encoding, bool doLeaveStreamOpen = true)
        {
            return new StreamWriter(stream, encoding, bufferSize: 1024, leaveOpen: doLeaveStreamOpen);
        }

        /// <summary>
        /// The predicate sees the running total including the chunk just read, and that chunk is
        /// not written when it returns true. Example: with 4096-byte reads and a stop above 8192,
        /// two chunks are written and the third is dropped. The flush happens only when the copy
        /// completes.
        /// </summary>
        private static bool StoppableCarryAll(this Stream source, Stream destination, Func<long, bool> shouldStopForProgress, int bufferSize = 4096)
        {
            byte[] buffer = ByteBuffer.CreateBuffer(bufferSize);

            long totalBytesCarried = 0;

            int bytesRead;
            while ((bytesRead = source.Read(buffer, 0, buffer.Length)) > 0)
            {
                totalBytesCarried += bytesRead;

                if (shouldStopForProgress(totalBytesCarried))
                {
                    return false;
                }

                destination.Write(buffer, 0, bytesRead);
            }

            destination.Flush();
            return true;
        }

        /// <summary>
        /// The same loop as StoppableCarryAll, with the token passed to each read, each write and
        /// the final flush.
        /// </summary>
        private static async Task<bool> StoppableCarryAllAsync(this Stream source, Stream destination, Func<long, bool> shouldStopForProgress, CancellationToken cancellationToken, int bufferSize = 4096)
        {
            byte[] buffer = ByteBuffer.CreateBuffer(bufferSize);

            long totalBytesCarried = 0;

            int bytesRead;
            while ((bytesRead = await source.ReadAsync(buffer, 0, buffer.Length, cancellationToken)) > 0)
            {
                totalBytesCarried += bytesRead;

                if (shouldStopForProgress(totalBytesCarried))
                {
                    return false;
                }

                await destination.WriteAsync(buffer, 0, bytesRead, cancellationToken);
            }

            await destination.FlushAsync(cancellationToken);
            return true;
        }

        private static StreamReader CreateStreamReader(this Stream stream, Encoding encoding, bool doLeaveStreamOpen = true)
        {
            return new StreamReader(stream, encoding, detectEncodingFromByteOrderMarks: false, bufferSize: 1024, leaveOpen: doLeaveStreamOpen);
        }
    }
}
