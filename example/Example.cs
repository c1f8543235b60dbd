/*
 * Loads the watch list from the settings folder given first, then prints watch-list and LoTW
 * lookups for each later callsign argument.
 */
using System;

namespace ZalleDor
{
    public static class Example
    {
        public static void Main(string[] args)
        {
            // With no arguments, reading args[0] throws.
            MainWorker.userPathSettings = args[0];
            WatchList.OpenWatchListFile();
            for (int i = 1; i < args.Length; i++)
            {
                Console.WriteLine("{0}: {1} \"{2}\" LoTW {3}", args[i], WatchList.SearchWatchListBool(args[i]), WatchList.SearchWatchList(args[i]), LoTWUsers.CheckIfInList(args[i]));
            }
        }
    }
}
