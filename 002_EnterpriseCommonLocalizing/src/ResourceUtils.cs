namespace Enterprise.Common.Localizing
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Text.RegularExpressions;

    /// <summary>
    /// Provides useful methods to work with resources
    /// </summary>
    public static class ResourceUtils
    {
        private const string KeyValuePattern =
            @"(?<key>[\w-]+)=((\r\n""(?<value>((?!""(\r\n|$)).|\r\n)*)""(\r\n|$))|((?!" + "\r\n" + @")(?<value>[^\r\n]*)))";

        /// <summary>
        /// Resource key name
        /// </summary>
        private const string KeyName = @"(?<key>\w+)";

        /// <summary>
        /// Resource single line value
        /// eg. en-us=Web site address.
        /// </summary>
        private const string SingleLineValue = @"((?!" + "\r\n" + @")(?<value>[^\r\n]*))";

        /// <summary>
        /// Resource multi line value.
        /// eg. de-de="First line
        /// second line"
        /// </summary>
        private const string MultiLineValue = @"(\r\n""(?<value>((?!""(\r\n|$)).|\r\n)*)""(\r\n|$))";

        /// <summary>
        /// Line end mark.
        /// </summary>
        private const string EndLineMarker = @"""(\r\n|$)";

        /// <summary>
        /// The value includes any character except line end mark.
        /// </summary>
        private const string AnythingExceptEndLineMarker = @"((?!""(\r\n|$)).|\r\n)*";


        private static readonly Regex PlaceHolderExp = new Regex("##(?'placeHolder'.+?)##");

        private static readonly Regex ResourceTextItemPattern = new Regex(
            KeyValuePattern, RegexOptions.Singleline);

        /// <summary>
        /// Split text strings with localized values to key-value pairs.
        /// </summary>
        /// <param name="text">Content of text file.</param>
        /// <returns>Parsed key-value collection.</returns>
        public static Dictionary<string, string> LoadTextResources(string text)
        {
            return ResourceTextItemPattern.Matches(SimpleGuard.GetNotNull(text, "text"))
                                          .OfType<Match>()
                                          .Where(match => match.Success)
                                          .ToDictionary(match => match.Groups["key"].Value, match => match.Groups["value"].Value);
        }

        /// <summary>
        /// Finds all occurrences of placeholders in given string
        /// </summary>
        /// <param name="content">String to find placeholders in</param>
        /// <returns>List of placeholders</returns>
        public static IEnumerable<string> FindPlaceHolders(string content)
        {
            return PlaceHolderExp.Matches(content)
                .Cast<Match>()
                .Select(match => match.Groups["placeHolder"].Value)
                .Distinct();
        }
    }
}
