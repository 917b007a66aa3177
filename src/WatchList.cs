/*
 * Loads WatchList.txt into the shared static record list and answers callsign lookups against it.
 * OpenWatchListFile must run first, and each run replaces the list rather than appending to it.
 * Matching is exact and case-sensitive, and the first record with a given call wins.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ZalleDor
{
    public static class WatchList
    {
        public static void OpenWatchListFile()
        {
            string fileToOpen = MainWorker.userPathSettings;
            // The path is redirected to the ACLog settings folder. If that folder is missing, the
            // previously loaded list is left untouched.
            fileToOpen = fileToOpen.Replace("ARRL-Kids-Day", "ACLog");
            if (!ApplicationPath.DirectoryExists(fileToOpen))
            {
                return;
            }
            fileToOpen += @"\WatchList.txt";
            try
            {
                // The list is cleared before the file check, so a missing file leaves an empty
                // list.
                WatchListRecords.WatchlistRecords.Clear();
                if (!ApplicationPath.FileExists(fileToOpen))
                {
                    return;
                }

                foreach (string rec in FileFunctions.ReadAsciiFile(fileToOpen, true))
                {
                    VariablesWatchListRecords wlr = new VariablesWatchListRecords();
                    // A line with only a call gets an empty description.
                    List<string> recoutput = StringFunctions.ParseCommaDelimitedData(rec);
                    wlr.Call = recoutput[0];
                    wlr.Description = recoutput.Count > 1 ? recoutput[1] : "";
                    WatchListRecords.WatchlistRecords.Add(wlr);
                }

          }
         catch (Exception exParse)
         {
             // Records added before the error stay in the list.
             MessageBox.Show(exParse.Message, "Error Opening Watch List", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
         }
       }

        public static string SearchWatchList(string Callsign)
        {
            // Check to see if it exists in the watch list
            VariablesWatchListRecords vwlr = WatchListRecords.WatchlistRecords.Find(c => c.Call == Callsign);
            if (vwlr != null)
            {
                // An empty string comes back both for an absent call and for one listed without a
                // description.
                return vwlr.Description;
            }
            return "";
        }

        public static bool SearchWatchListBool(string Callsign)
        {
            // Check to see if it exists in the watch list
            try
            {
                VariablesWatchListRecords vwlr = WatchListRecords.WatchlistRecords.Find(c => c.Call == Callsign);
                if (vwlr != null)
                {
                    return true;
                }
                return false;
            }
            catch {
                return false;
            }
        }
    }
}
