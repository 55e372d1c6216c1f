using System;
using System.Text;

namespace Enterprise.Common.Text
{
    public static class StringBuilderExtensions
    {
        /// <summary>
        /// Appends the line while the builder stays within lengthLimit characters; what would go
        /// past the limit is dropped.
        /// </summary>
        public static StringBuilder AppendLineWithLimit(this StringBuilder builder, string line, int lengthLimit)
        {
            var text = line + Environment.NewLine;
            var room = lengthLimit - builder.Length;
            if (room > 0)
            {
                builder.Append(text, 0, Math.Min(room, text.Length));
            }

            return builder;
        }
    }
}
