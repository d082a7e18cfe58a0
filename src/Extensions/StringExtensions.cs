/*
 * Returns the text between two optional anchor strings, throwing ArgumentException when a given
 * anchor is absent; a null or empty anchor means the start or end of the string.
 */
using System;

namespace BrariTia.Winform.Extensions
{
    public static class StringExtensions
    {
        public static string Substring(this string @this, string from = null, string until = null, StringComparison comparison = StringComparison.InvariantCulture)
        {
            int fromLength = (from ?? String.Empty).Length;
            int startIndex = !String.IsNullOrEmpty(from) ? @this.IndexOf(from, comparison) + fromLength : 0;

            // IndexOf returns -1 on a miss, so startIndex becomes fromLength - 1; a missing "ab"
            // gives 1, below 2.
            if (startIndex < fromLength)
            {
                throw new ArgumentException("from: Failed to find an instance of the first anchor");
            }

            // The end anchor is searched only after the start anchor.
            int endIndex = !String.IsNullOrEmpty(until)
            ? @this.IndexOf(until, startIndex, comparison) : @this.Length;

            if (endIndex < 0)
            {
                throw new ArgumentException("until: Failed to find an instance of the last anchor");
            }

            return @this.Substring(startIndex, endIndex - startIndex);
        }
    }
}
