/*
 * Kinds of part that DLP detection context is split into, numbered from zero.
 */
using Enterprise.Common.Interop;

namespace Enterprise.Common.Dlp
{
    public enum DlpContextPartType
    {
        Term = 0,
        Header = 1,
        AmbientText = 2,
        RegularText = 3,
        Number = 4,
        Break = 5,
        Fingerprintfilename = 6,
    }

}
