/*
 * Defines the call and description record, and the static list that the watch-list loader fills
 * and the lookups search.
 */
using System.Collections.Generic;

namespace ZalleDor
{
    public class WatchListRecords
    {
        public static List<VariablesWatchListRecords> WatchlistRecords = new List<VariablesWatchListRecords>();
    }

    public class VariablesWatchListRecords
    {
        public string Call;
        public string Description;
    }
}
