/*
 * Immutable record of one match: its start index and length in characters, plus the number of the
 * first word it falls in, all set once by the constructor.
 */
using System;

namespace Enterprise.Common.SubstringSearching
{
	[NullIsOkForMembers]
	public sealed class SubstringMatch
	{
		/// <summary>
		/// Values are stored as given, with no range checks.
		/// </summary>
		public SubstringMatch(int index, int length, int firstWordNumber)
		{
			Index = index;
			Length = length;
			FirstWordNumber = firstWordNumber;
		}

		/// <summary>
		/// The index of the substring begin in characters from the beginning of the string.
		/// </summary>
		public int Index { get; private set; }

		/// <summary>
		/// The substring length in characters.
		/// </summary>
		public int Length { get; private set; }

		/// <summary>
		/// The number of the first word containing the substring.
		/// </summary>
		public int FirstWordNumber { get; private set; }
	}
}
