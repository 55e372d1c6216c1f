/*
 * Reads text and yields it as a sequence of normalized character records.
 */
using System.Collections.Generic;
using System.IO;

namespace Enterprise.Common.SubstringSearching
{
    public interface ITextNormalizer
    {
        IEnumerable<CharRecord> Normalize(TextReader textReader);
    }
}
