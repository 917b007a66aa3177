/*
 * Holds the mutable settings folder path, built under the user's Documents folder.
 */
using System;

namespace ZalleDor
{
    public static class MainWorker
    {
        public static string userPathSettings = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + @"\ARRL-Kids-Day";
    }
}
