/*
 * Blocks for a given duration behind an interface, so another implementation can be substituted.
 */
using System;

namespace Enterprise.Common
{
    public interface ISleeper
    {
        void Sleep(TimeSpan timeSpan);
    }
}
