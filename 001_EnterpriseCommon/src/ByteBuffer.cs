namespace Enterprise.Common
{
    public static class ByteBuffer
    {
        public static byte[] CreateBuffer(int size)
        {
            Guard.CheckPositive(size, nameof(size));
            return new byte[size];
        }
    }
}
