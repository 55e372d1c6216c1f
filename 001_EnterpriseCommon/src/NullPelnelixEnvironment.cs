/*
 * A do-nothing environment that expands no variable name, reporting failure with a null result
 * every time.
 */
using Enterprise.Pelnelix.Interfaces;
using Enterprise.Common.Localizing ;

namespace Enterprise.Common
{
    public sealed class NullPelnelixEnvironment : IPelnelixEnvironment
    {
        public bool ExpandEnvironmentVariable(string variableName, out string result)
        {
            result = null;

            return false;
        }
    }
}
