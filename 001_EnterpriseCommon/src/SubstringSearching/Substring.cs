/*
 * Holds a search term that is lowercased when the search ignores case and then normalized once at
 * construction. The shorter constructor uses a new TextNormalizer with trimming on. Equality needs
 * both the normalized text and the case flag to match.
 */
using System;

namespace Enterprise.Common.SubstringSearching
{
	[NullIsOkForMembers(Reason = "Performance optimization")]
	public sealed class Substring
	{
		private readonly NormalizedString normalizedSubstring;
		private readonly bool isCaseSensitive;

		public Substring(string substring, bool isCaseSensitive, ITextNormalizer textNormalizer, bool shouldTrim)
		{
			// With isCaseSensitive false, "Abc" and "abc" both reach NormalizedString as "abc".
			normalizedSubstring = new NormalizedString(isCaseSensitive ? substring : substring.ToLowerInvariant(), textNormalizer, shouldTrim);
			this.isCaseSensitive = isCaseSensitive;
		}

		public Substring(string substring, bool isCaseSensitive)
			: this(substring, isCaseSensitive, new TextNormalizer(), true)
		{
		}

		public NormalizedString Value
		{
			get { return normalizedSubstring; }
		}

		public bool IsCaseSensitive
		{
			get { return isCaseSensitive; }
		}

		public override bool Equals(object obj)
		{
			if (ReferenceEquals(null, obj)) return false;
			if (ReferenceEquals(this, obj)) return true;
			if (obj.GetType() != GetType()) return false;
			return Equals((Substring) obj);
		}

		public override int GetHashCode()
		{
			// Hashes only the normalized text; equal instances share that text, so the hash stays
			// consistent with Equals.
			return Value.NormalizedValue.GetHashCode();
		}

		private bool Equals(Substring other)
		{
			if (string.Equals(Value.NormalizedValue, other.Value.NormalizedValue))
			{
				return IsCaseSensitive.Equals(other.IsCaseSensitive);
			}
			return false;
		}
	}
}
