/*
 * Loads a comma-delimited watch list of call and description pairs into a shared static list and
 * looks calls up in it by exact match. If the folder is absent, the load returns before clearing,
 * so earlier records stay.
 */
using System;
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

    public class DXSpotsListACLog
    {
        public static List<VariablesWatchListRecords> DXSpotslist = new List<VariablesWatchListRecords>();
    }


    public static class WatchList
    {
        public static void OpenWatchListFile()
        {
            // Opens and loads 'WatchList.txt' into a list
            string path = MainWorker.userPathSettings;
            // Swaps that folder name in the settings path, so a path ending in
            // \VT-QSO-Party-OutOfState is read as one ending in \ACLog.
            path = path.Replace("VT-QSO-Party-OutOfState", "ACLog");
            if (!ApplicationPath.DirectoryExists(path)) return;

            path += @"\WatchList.txt";

            try
            {
                // Clearing first makes a reload replace the records; if a line throws, records
                // read before it stay and the rest are dropped.
                WatchListRecords.WatchlistRecords.Clear();
                if (ApplicationPath.FileExists(path))
                {

                    foreach (string line in FileFunctions.ReadAsciiFile(path, true))
                    {
                        var record = new VariablesWatchListRecords();
                        List<string> data = StringFunctions.ParseCommaDelimitedData(line);

                        record.Call = data[0];
                        // A line with fewer than two fields throws here, which ends the loop and
                        // shows the message box.
                        record.Description = data[1];

                        // Add the Record to the List
                        WatchListRecords.WatchlistRecords.Add(record);

                    }

                }

            }
            catch (Exception exc)
            {
                System.Windows.Forms.MessageBox.Show(exc.Message, "Error Opening Watch List", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }

        }

        public static string SearchWatchList(string Callsign)
        {
            // Find returns the first record whose call equals the argument exactly, case included,
            // or null.
            VariablesWatchListRecords record = WatchListRecords.WatchlistRecords.Find(c => c.Call == Callsign);

            // Make sure i got something
            if (record != null)
            {
                return record.Description;
            }

            return "";
           
        }

        public static bool SearchWatchListBool(string Callsign)
        {
            try
            {
                var record = WatchListRecords.WatchlistRecords.Find(c => c.Call == Callsign);

                if (record != null) return true;
                else return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

    }
}
