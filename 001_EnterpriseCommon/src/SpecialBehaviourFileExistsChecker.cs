/*
 * Reads optional settings from files placed next to the executing assembly. Each Get...OrDefault
 * method returns the default when the file is absent, and otherwise parses the file's whole text.
 * Checking and reading are two separate calls, and both resolve the directory through PathHelper.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.IO;

using Enterprise.Common.Helpers;

namespace Enterprise.Common
{
    public static class SpecialBehaviourFileExistsChecker
    {
        public static bool DoesFileExistInProductBinaryDirectory(string fileName)
        {
            var productBinariesDirectory = PathHelper.GetExecutingAssemblyDirectoryName();
            return DoesFileExistInDirectory(productBinariesDirectory, fileName);
        }

        /// <summary>
        /// TimeSpan.Parse uses the current culture: "00:05:00" gives five minutes, and bad content
        /// throws FormatException instead of returning the default.
        /// </summary>
        public static TimeSpan GetTimeSpanOrDefault(string fileName, TimeSpan defaultValue)
        {
            if (!DoesFileExistInProductBinaryDirectory(fileName))
            {
                return defaultValue;
            }
            string timespanLine = GetFileContentInProductBinaryDirectory(fileName);
            TimeSpan timespan = TimeSpan.Parse(timespanLine);
            return timespan;
        }

        /// <summary>
        /// NumberStyles.Integer allows surrounding whitespace and a leading sign, so "  -5" with a
        /// trailing newline parses as -5 on any culture.
        /// </summary>
        public static int GetIntOrDefault(string fileName, int defaultValue)
        {
            if (!DoesFileExistInProductBinaryDirectory(fileName))
            {
                return defaultValue;
            }
            string timespanLine = GetFileContentInProductBinaryDirectory(fileName);
            int timespan = int.Parse(timespanLine, NumberStyles.Integer, CultureInfo.InvariantCulture);
            return timespan;
        }

        /// <summary>
        /// NumberStyles.Float with the invariant culture needs a dot as the decimal separator:
        /// "1.5" parses, "1,5" throws.
        /// </summary>
        public static float GetFloatOrDefault(string fileName, float defaultValue)
        {
            if (!DoesFileExistInProductBinaryDirectory(fileName))
            {
                return defaultValue;
            }
            string float32Line = GetFileContentInProductBinaryDirectory(fileName);
            float value = float.Parse(float32Line, NumberStyles.Float, CultureInfo.InvariantCulture);
            return value;
        }

        [SuppressMessage(
            "Microsoft.Reliability",
            "CA2001:AvoidCallingProblematicMethods",
            MessageId = "System.IO.File.ReadAllText",
            Justification = "No need to dispose anything")]
        public static string GetSpecialBehaviourFileContentOrDefault(string filename, string defaultValue)
        {
            if (!DoesFileExistInProductBinaryDirectory(filename))
            {
                return defaultValue;
            }
            return GetFileContentInProductBinaryDirectory(filename);
        }

        [SuppressMessage(
            "Microsoft.Reliability",
            "CA2000:DisposeObjectsBeforeLosingScope",
            Justification = "No need to dispose the object")]
        [SuppressMessage(
            "Microsoft.Reliability",
            "CA2001:AvoidCallingProblematicMethods",
            MessageId = "System.IO.File.Exists",
            Justification = "No need to dispose the object")]
        public static bool DoesFileExistInDirectory(string directory, string fileName)
        {
            return File.Exists(Path.Combine(directory, fileName));
        }

        [SuppressMessage(
            "Microsoft.Reliability",
            "CA2001:AvoidCallingProblematicMethods",
            MessageId = "System.IO.File.ReadAllText",
            Justification = "No need to dispose anything")]
        public static string GetFileContentInProductBinaryDirectory(string fileName)
        {
            var productBinariesDirectory = PathHelper.GetExecutingAssemblyDirectoryName();
            return File.ReadAllText(Path.Combine(productBinariesDirectory, fileName));
        }
    }
}
