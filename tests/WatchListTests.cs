/*
 * Tests the watch list and LoTW lookups against files written into fresh temporary folders.
 * NewSettings repoints the shared static settings path at a new folder pair. The watch list file
 * goes in the sibling ACLog folder and the LoTW CSV goes in the settings folder itself.
 */
using System;
using System.IO;
using Xunit;
using ZalleDor;

public class WatchListTests : IDisposable
{
    // This test's temporary folder, removed after it.
    readonly string temp = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());

    public void Dispose()
    {
        // The recursive delete removes every folder NewSettings created.
        Directory.Delete(temp, true);
    }

    // Points the settings folder at a new one under it and returns the logging program's beside it.
    string NewSettings()
    {
        // A new GUID root per call keeps repeated calls in one test apart.
        string root = Path.Combine(temp, Guid.NewGuid().ToString());
        MainWorker.userPathSettings = Directory.CreateDirectory(Path.Combine(root, "ARRL-Kids-Day")).FullName;
        return Directory.CreateDirectory(Path.Combine(root, "ACLog")).FullName;
    }

    [Fact]
    public void LoadsWatchListAndMatchesExactly()
    {
        // Includes a blank line and a call without a name.
        File.WriteAllText(Path.Combine(NewSettings(), "WatchList.txt"), "K1ABC,Alice\n\nN0CALL\nW2XYZ,Bob\n");
        WatchList.OpenWatchListFile();
        Assert.Equal("Alice", WatchList.SearchWatchList("K1ABC"));
        Assert.Equal("Bob", WatchList.SearchWatchList("W2XYZ"));
        Assert.True(WatchList.SearchWatchListBool("K1ABC"));
        Assert.True(WatchList.SearchWatchListBool("N0CALL"));
        // Both miss: one is absent, and the other differs only in case.
        foreach (string call in new[] { "N0NE", "k1abc" })
        {
            Assert.Equal("", WatchList.SearchWatchList(call));
            Assert.False(WatchList.SearchWatchListBool(call));
        }
    }

    [Fact]
    public void MissingFileClearsListAndMissingFolderKeepsIt()
    {
        File.WriteAllText(Path.Combine(NewSettings(), "WatchList.txt"), "K1ABC,Alice\n");
        WatchList.OpenWatchListFile();
        // A nonexistent settings folder should leave the loaded list untouched.
        MainWorker.userPathSettings += "-none";
        WatchList.OpenWatchListFile();
        Assert.True(WatchList.SearchWatchListBool("K1ABC"));
        // Fresh folders without WatchList.txt should empty it.
        NewSettings();
        WatchList.OpenWatchListFile();
        Assert.False(WatchList.SearchWatchListBool("K1ABC"));
    }

    [Fact]
    public void ChecksLoTWUserList()
    {
        NewSettings();
        File.WriteAllText(Path.Combine(MainWorker.userPathSettings, "lotw-user-activity.csv"), "K1ABC,2026-12-01,10:00:00\nW2XYZ,2026-11-30,08:15:00\n");
        Assert.True(LoTWUsers.CheckIfInList("W2XYZ"));
        Assert.False(LoTWUsers.CheckIfInList("N0NE"));
    }
}
