/*
 * xUnit tests that point the shared settings folder at a fresh temporary tree, write a data file,
 * then check the lookups.
 */
using System.IO;
using Xunit;

namespace ZalleDor
{
    public class Tests
    {
        static void NewSettingsFolder()
        {
            string root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(root + "/ACLog");
            // The settings folder sits beside ACLog, so "/../ACLog" from it reaches that sibling.
            MainWorker.userPathSettings = Directory.CreateDirectory(root + "/VT-QSO-Party-OutOfState").FullName;
        }

        [Fact]
        public void LoadsAndSearchesWatchList()
        {
            NewSettingsFolder();
            // K1ABC follows a blank line, so finding it shows that blank lines are passed over.
            File.WriteAllText(MainWorker.userPathSettings + "/../ACLog/WatchList.txt", "W1AW,ARRL HQ\n\nK1ABC,Club\n");
            WatchList.OpenWatchListFile();
            Assert.Equal("ARRL HQ", WatchList.SearchWatchList("W1AW"));
            Assert.True(WatchList.SearchWatchListBool("K1ABC"));
            Assert.Equal("", WatchList.SearchWatchList("N0CALL"));
            Assert.False(WatchList.SearchWatchListBool("N0CALL"));

            // A missing ACLog folder leaves the list alone
            MainWorker.userPathSettings += "/VT-QSO-Party-OutOfState";
            // Here "/../ACLog" now points inside a folder that was never created.
            WatchList.OpenWatchListFile();
            Assert.True(WatchList.SearchWatchListBool("W1AW"));
        }

        [Fact]
        public void ChecksLoTWUsers()
        {
            NewSettingsFolder();
            // One callsign per line with two more fields, kept directly in the settings folder,
            // with no open call first.
            File.WriteAllText(MainWorker.userPathSettings + "/lotw-user-activity.csv", "W1AW,2026-12-01,12:00:00\nK1ABC,2026-12-01,08:15:00\n");
            Assert.True(LoTWUsers.CheckIfInList("K1ABC"));
            Assert.False(LoTWUsers.CheckIfInList("N0CALL"));
        }
    }
}
