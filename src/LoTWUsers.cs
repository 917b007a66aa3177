using System.Collections.Generic;
using System.Windows.Forms;

namespace ZalleDor
{
    public static class LoTWUsers
    {
        static List<string> LoTWUsersList;

        /// <summary>
        /// Whether the callsign is in lotw-user-activity.csv of the settings folder, read on the
        /// first call; matching is exact and case-sensitive, and false when there is no file.
        /// </summary>
        public static bool CheckIfInList(string call)
        {
            if (LoTWUsersList == null)
            {
                LoTWUsersList = new List<string>();
                string fileToOpen = MainWorker.userPathSettings + @"\lotw-user-activity.csv";
                if (ApplicationPath.FileExists(fileToOpen))
                {
                    foreach (string rec in FileFunctions.ReadAsciiFile(fileToOpen, true))
                    {
                        LoTWUsersList.Add(StringFunctions.ParseCommaDelimitedData(rec)[0]);
                    }
                }
            }
            return LoTWUsersList.Contains(call);
        }
    }
}
