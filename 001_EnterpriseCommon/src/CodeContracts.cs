using System;

namespace Enterprise.Common
{
    /// <summary>
    /// Argument checks in the code-contracts style.
    /// </summary>
    public static class CodeContracts
    {
        public static void VerifyNotNull(object value, string parameterName)
        {
            if (value == null)
                throw new ArgumentNullException(parameterName);
        }
    }

    /// <summary>
    /// Argument checks read as sentences ("Will.NotBeNull(x)").
    /// </summary>
    public static class Will
    {
        public static void NotBeNull(object value)
        {
            if (value == null)
                throw new ArgumentNullException(nameof(value));
        }
    }
}
