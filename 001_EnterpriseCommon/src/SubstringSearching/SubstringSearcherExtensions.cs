/*
 * Adds a SearchSubstrings overload that takes only the text and calls the full overload with a new
 * CountdownTimer set to TimeSpan.MaxValue.
 */
namespace Enterprise.Common.SubstringSearching
{
    public static class SubstringSearcherExtensions
    {
        public static SubstringSearchResult SearchSubstrings(this ISubstringSearcher substringSearcher,
            System.IO.TextReader text)
        {
            var substringSearchResult =
                substringSearcher.SearchSubstrings(text, new CountdownTimer(System.TimeSpan.MaxValue));

            return substringSearchResult;
        }
    }
}
