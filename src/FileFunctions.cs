/*
 * Reads a file as ASCII into a mutable list of lines and can drop empty and whitespace-only lines.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace ZalleDor
{
    public static class FileFunctions
    {
        public static List<string> ReadAsciiFile(string fileName, bool skipBlankLines)
        {
            // Non-ASCII bytes decode as '?'.
            List<string> lines = new List<string>(File.ReadAllLines(fileName, Encoding.ASCII));
            if (skipBlankLines)
            {
                lines.RemoveAll(string.IsNullOrWhiteSpace);
            }
            return lines;
        }
    }
}
