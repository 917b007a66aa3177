/*
 * Splits text on commas into a list, keeping empty fields; null input throws.
 */
using System.Collections.Generic;

namespace ZalleDor
{
    public static class StringFunctions
    {
        public static List<string> ParseCommaDelimitedData(string data)
        {
            return new List<string>(data.Split(','));
        }
    }
}
