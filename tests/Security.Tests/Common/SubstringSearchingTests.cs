/*
 * Checks the searcher from AhoCorasickSubstringSearcherFactory with a TextNormalizer. It covers
 * match positions, lengths and word numbers, case handling, whole-word keywords and a timer that
 * has run out.
 */
using System;
using System.IO;
using System.Linq;
using Enterprise.Common;
using Enterprise.Common.SubstringSearching;
using Enterprise.Common.SubstringSearching.AhoCorasick;
using Xunit;

namespace Security.Tests.Common
{
	public class SubstringSearchingTests
	{
		static ISubstringSearcher Create(params Substring[] keywords) =>
			new AhoCorasickSubstringSearcherFactory(new TextNormalizer()).CreateSubstringSearcher(keywords);

		[Fact]
		public void FindsEveryKeywordMatchWithIndexLengthAndWordNumber()
		{
			var secret = new Substring("top secret", false);
			// The second argument turns on case sensitivity: "ABC" matches at 25 but "abc" at 21
			// does not.
			var code = new Substring("ABC", true);
			var searcher = Create(secret, code);

			var result = searcher.SearchSubstrings(new StringReader("This is TOP  secret, abc ABC. Top secret"));

			var secretMatches = result.GetKeywordMatchResult(secret);
			// Positions index the raw text. "TOP  secret" starts at 8 and is 11 long because of
			// its two spaces, and "Top secret" starts at 30.
			Assert.Equal(new[] { 8, 30 }, secretMatches.Select(match => match.Index));
			Assert.Equal(new[] { 11, 10 }, secretMatches.Select(match => match.Length));
			// Words count from 1: This, is, TOP makes TOP the third word, and Top is the seventh.
			Assert.Equal(new[] { 3, 7 }, secretMatches.Select(match => match.FirstWordNumber));
			var codeMatch = Assert.Single(result.GetKeywordMatchResult(code));
			Assert.Equal(25, codeMatch.Index);
			Assert.Equal(6, codeMatch.FirstWordNumber);
			Assert.Empty(result.GetKeywordMatchResult(new Substring("absent", false)));
			// A whole word is closed by the end of the text as by a space.
			var wholeWord = new Substring(" secret ", false, new TextNormalizer(), false);
			Assert.Single(Create(wholeWord).SearchSubstrings(new StringReader("top secret")).GetKeywordMatchResult(wholeWord));
		}

		[Fact]
		public void StopsWhenItsTimerRunsOut()
		{
			var searcher = Create(new Substring("x", false));

			// A zero countdown has already run out, so the search throws before finishing.
			Assert.Throws<TimeoutException>(() => searcher.SearchSubstrings(new StringReader("x x x"), new CountdownTimer(TimeSpan.Zero)));
		}
	}
}
