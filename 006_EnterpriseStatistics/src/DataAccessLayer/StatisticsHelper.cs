/*
 * Checks identifiers before they are put into SQL text. Null, blank, or any character that is not
 * a letter or digit, such as an underscore, space, dot or bracket, throws ArgumentException.
 */
using System;
using System.Linq;
using Enterprise.Common;

namespace Enterprise.Statistics.DataAccessLayer
{
    public static class StatisticsHelper
    {
        public static void CheckSqlParameter(string parameter)
        {
            if (parameter.IsNullOrWhiteSpace() || !parameter.All(Char.IsLetterOrDigit))
            {
                throw new ArgumentException("Sql parameter " + parameter + " has incorrect value.");
            }
        }
    }
}
