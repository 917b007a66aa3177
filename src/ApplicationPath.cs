/*
 * Thin wrappers over System.IO existence checks, which return false instead of throwing for null
 * or missing paths.
 */
using System.IO;

namespace ZalleDor
{
    public static class ApplicationPath
    {
        public static bool DirectoryExists(string path)
        {
            return Directory.Exists(path);
        }

        public static bool FileExists(string fileName)
        {
            return File.Exists(fileName);
        }
    }
}
