/*
 * Exposes a managed System.IO.Stream to COM callers through the COM IStream interface. Read,
 * Write, Seek, SetSize and Stat forward to the wrapped stream, and any result goes into an
 * optional output pointer only when that pointer is non-zero. CopyTo moves data from the wrapped
 * stream into another IStream in buffered chunks and keeps running totals in the caller's
 * pointers. Commit, Revert, LockRegion, UnlockRegion and Clone throw NotSupportedException.
 */
namespace Enterprise.Common.Interop
{
    using System;
    using System.IO;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    using Enterprise.Common.Aspects;

    [NullIsOkForMembers]
    public sealed class StreamToComStreamAdapter : System.Runtime.InteropServices.ComTypes.IStream
    {
        private readonly System.IO.Stream _stream;

        public StreamToComStreamAdapter(System.IO.Stream stream)
        {
            // A null stream is refused here, so every later member can use _stream without
            // checking it.
            if (stream == null)
            {
                throw new System.Runtime.InteropServices.COMException("stream", -2147483643); // не стал заводить отдельный класс для этого исключения. Константу можно найти здесь: https://msdn.microsoft.com/ru-ru/library/system.runtime.interopservices._exception.hresult(v=vs.110).aspx
            }

            this._stream = stream;
        }

        void IStream.Read(byte[] buffer, int count, System.IntPtr bytesReadPtr)
        {
            var fixedCount = Math.Min((int)count, int.MaxValue);
            // Reads into the buffer from offset 0 and reports the number of bytes actually read,
            // which may be less than requested.
            var bytesRead = this._stream.Read(buffer, 0, fixedCount);

            if (bytesReadPtr != System.IntPtr.Zero)
            {
                Marshal.WriteInt32(bytesReadPtr, bytesRead);
            }
        }

        void IStream.Write(byte[] buffer, int count, System.IntPtr bytesWrittenPtr)
        {
            var fixedCount = Math.Min((int)count, int.MaxValue);
            this._stream.Write(buffer, 0, fixedCount);

            if (bytesWrittenPtr != System.IntPtr.Zero)
            {
                // Stream.Write returns nothing and either writes every byte or throws, so the
                // requested count is reported as the number written.
                Marshal.WriteInt32(bytesWrittenPtr, fixedCount);
            }
        }

        void IStream.Seek(long offset, int origin, System.IntPtr newPositionPtr)
        {
            // A non-seekable stream throws instead of moving.
            if (!this._stream.CanSeek)
            {
                throw new InvalidOperationException();
            }

            // The cast works because the COM seek origins for set, current and end are 0, 1 and 2,
            // the same values as SeekOrigin.Begin, Current and End.
            var seekOrigin = (SeekOrigin)origin;
            var newPosition = this._stream.Seek(offset, seekOrigin);

            if (newPositionPtr != System.IntPtr.Zero)
            {
                Marshal.WriteInt64(newPositionPtr, newPosition);
            }
        }

        void IStream.CopyTo(System.Runtime.InteropServices.ComTypes.IStream stream, long count, System.IntPtr bytesReadPtr, System.IntPtr bytesWrittenPtr)
        {
            AdvancedGuard.CheckValuesNotNull(stream);

            // The unsigned maximum that asks for everything arrives here as a negative count.
            long remaining = count < 0 ? long.MaxValue : count;
            // The buffer holds at most 81920 bytes, and fewer when fewer are requested. For
            // example, a count of 1000 gives a 1000-byte buffer, and a count of 0 gives an empty
            // buffer, one zero-byte read and write, and then the loop ends.
            var buffer = new byte[Math.Min(remaining, 81920L)];
            int bytesRead;

            long totalBytesRead = 0;
            long totalBytesWritten = 0;

            do
            {
                // Each read asks for no more than is still owed. With a count of 100000, the first
                // pass reads up to 81920 bytes and the second up to 18080.
                bytesRead = this._stream.Read(buffer, 0, (int)Math.Min(remaining, buffer.Length));
                remaining -= bytesRead;

                if (bytesReadPtr != System.IntPtr.Zero)
                {
                    // The pointer always holds the running total rather than the size of the last
                    // chunk.
                    totalBytesRead += bytesRead;
                    Marshal.WriteInt64(bytesReadPtr, totalBytesRead);
                }

                if (bytesWrittenPtr != System.IntPtr.Zero)
                {
                    // Zeroing the pointer before each write lets the count reported by the target
                    // for this call be read back and added to the total.
                    Marshal.WriteInt64(bytesWrittenPtr,0);
                }

                // A zero-byte read still leads to one Write call with a count of 0 before the loop
                // stops.
                stream.Write(buffer, bytesRead, bytesWrittenPtr);

                if (bytesWrittenPtr != System.IntPtr.Zero)
                {
                    totalBytesWritten += Marshal.ReadInt64(bytesWrittenPtr);
                    Marshal.WriteInt64(bytesWrittenPtr, totalBytesWritten);
                }
            }
            while (bytesRead > 0 && remaining > 0);
        }

        void IStream.SetSize(long value)
        {
            // Resizing maps directly to SetLength on the wrapped stream.
            this._stream.SetLength(value);
        }

        void IStream.Commit(int commitFlags)
        {
            throw new NotSupportedException();
        }

        void IStream.Revert()
        {
            throw new NotSupportedException();
        }

        void IStream.LockRegion(long offset, long count, int lockType)
        {
            throw new NotSupportedException();
        }

        void IStream.UnlockRegion(long offset, long count, int lockType)
        {
            throw new NotSupportedException();
        }

        void IStream.Stat(out System.Runtime.InteropServices.ComTypes.STATSTG statstg, int statFlag)
        {
            // cbSize comes from Length, which throws on streams that do not support it. clsid is
            // the GUID of the wrapped stream's runtime type.
            statstg = new System.Runtime.InteropServices.ComTypes.STATSTG
            {
                cbSize = this._stream.Length,
                clsid = this._stream.GetType().GUID
            };

            // grfMode is chosen from CanRead and CanWrite. If the stream can neither read nor
            // write, no branch runs and grfMode stays at its default of 0.
            if (this._stream.CanRead && !this._stream.CanWrite)
            {
                statstg.grfMode = 0x00000000;
            }

            if (this._stream.CanRead && this._stream.CanWrite)
            {
                statstg.grfMode = 0x00000003;
            }

            if (!this._stream.CanRead && this._stream.CanWrite)
            {
                statstg.grfMode = 0x00000001;
            }
        }

        void IStream.Clone(out System.Runtime.InteropServices.ComTypes.IStream stream)
        {
            throw new NotSupportedException();
        }
    }
}
