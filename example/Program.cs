/*
 * Loads the watch list and adds each command-line call sign to the shared spot list. It then
 * prints one tab-separated line per spot with its lookup results.
 */
using System;
using ZalleDor;

class Program
{
    static void Main(string[] args)
    {
        WatchList.OpenWatchListFile();
        foreach (string call in args)
        {
            DXSpotsListACLog.DXSpotslist.Add(new VariablesWatchListRecords { Call = call });
        }
        foreach (VariablesWatchListRecords spot in DXSpotsListACLog.DXSpotslist)
        {
            // Columns: call, watch-list name, match flag, LoTW membership.
            Console.WriteLine(string.Join("\t", spot.Call, WatchList.SearchWatchList(spot.Call),
                WatchList.SearchWatchListBool(spot.Call), LoTWUsers.CheckIfInList(spot.Call)));
        }
    }
}
