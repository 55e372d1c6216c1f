using System;

namespace Enterprise.Common.Utilities
{
    public static class FiletimeConverter
    {
        /// <summary>Converts the specified Win32 FileTime struct to a DateTime object.</summary>
        /// <param name="source">Win32 FileTime to convert.</param>
        /// <returns>Equivalent DateTime object.</returns>
        public static DateTime FileTime2DateTime(FileTime source)
        {
            DateTime result = DateTime.FromFileTimeUtc((((long)source.HighDateTime) << 32) | source.LowDateTime);

            return result;
        }

        /// <summary>Converts the specified DateTime object to a Win32 FileTime struct.</summary>
        /// <param name="source">DateTime struct to convert.</param>
        /// <returns>Equivalent Win32 FileTime struct.</returns>
        public static FileTime DateTime2FileTimeDefault(DateTime source)
        {
            FileTime result;
            
            if (source >= DateTime.FromFileTimeUtc(0))
            {
                result = DateTime2FileTime(source);
            }
            else
            {
                result = DateTime2FileTime(DateTime.FromFileTimeUtc(0));
            }
            
            return result;
        }

        private static FileTime Ticks2FileTime(long ticks)
        {
            var fileTime = new FileTime
                               {
                                   HighDateTime = (uint)((ticks & unchecked((long)0xFFFFFFFF00000000)) >> 32),
                                   LowDateTime = (uint)(ticks & 0xFFFFFFFF)
                               };

            return fileTime;
        }

        private static FileTime DateTime2FileTime(DateTime source)
        {
            long ticks = source.ToFileTimeUtc();
            FileTime result = Ticks2FileTime(ticks);
            
            return result;
        }
    }
}
