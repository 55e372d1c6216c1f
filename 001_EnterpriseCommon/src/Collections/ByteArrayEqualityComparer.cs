/*
 * Compares byte arrays by content and hashes them from at most their last 64 bytes.
 */
namespace Enterprise.Common.Collections
{
	using System;
	using System.Collections.Generic;
	using System.Linq;

	public sealed class ByteArrayEqualityComparer : IEqualityComparer<byte[]>
	{
		public bool Equals(byte[] first, byte[] second)
		{
			// The same reference, including two nulls, is equal; a single null is not.
			if (first == second)
			{
				return true;
			}

			if (first == null || second == null)
			{
				return false;
			}

			if (first.Length != second.Length)
			{
				return false;
			}

			return first.SequenceEqual(second);
		}

		public int GetHashCode(byte[] array)
		{
			if (array.Length == 0)
			{
				return -1;
			}

			// Uses the 17/31 scheme: {1, 2} gives 17*31+1 = 528, then 528*31+2 = 16370. Arrays
			// that differ only before their last 64 bytes share a hash.
			int hash = 17;
			// get hash result from last 64 bytes

			int startingIndex = array.Length < 64 ? 0 : array.Length - 64;
			for (int i = startingIndex; i < array.Length; i++)
			{
				hash = (hash * 31) + array[i];
			}

			return hash;
		}

		public static int CalculateHash(byte[] array)
		{
			return new ByteArrayEqualityComparer().GetHashCode(array);
		}
	}
}
