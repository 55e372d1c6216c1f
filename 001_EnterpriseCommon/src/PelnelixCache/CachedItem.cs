namespace Enterprise.Common.PelnelixCache
{
	public sealed class CachedItem
	{
		public CachedItem(byte[] value, long expirationTimeInTicks)
		{
			Value = value;
			ExpirationTimeInTicks = expirationTimeInTicks;
		}

		public byte[] Value { get; }

		/// <summary>
		/// UTC time in ticks after which the item is expired.
		/// </summary>
		public long ExpirationTimeInTicks { get; }
	}
}
