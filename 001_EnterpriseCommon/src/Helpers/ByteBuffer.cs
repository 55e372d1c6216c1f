namespace Enterprise.Common.Helpers
{
    public static class ByteBuffer
    {
        /// <summary>
        /// A new zeroed buffer of the given size for copying streams.
        /// </summary>
        public static byte[] CreateBuffer(int size)
        {
            return new byte[size];
        }
    }
}
