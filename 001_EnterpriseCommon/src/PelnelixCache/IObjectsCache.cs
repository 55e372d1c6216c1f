namespace Enterprise.Pelnelix.Interfaces
{
	/// <summary>
	/// A cache of byte-array values under byte-array keys, each value kept for at most its lifetime.
	/// </summary>
	public interface IObjectsCache
	{
		void Set(byte[] key, byte[] value, uint maxSecondsToLive);

		bool Get(byte[] key, out byte[] value);

		void Delete(byte[] key);
	}
}
