/*
 * Checks the watch-list loader by pointing the shared static settings path at fresh temporary
 * folders, writing or omitting WatchList.txt, reloading, and testing lookups.
 */
using System.IO;
using QSOCOOUT;
using Xunit;

namespace ZalleDor
{
	public class WatchListTests
	{
		private static string NewFolder()
		{
			string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
			Directory.CreateDirectory(folder);
			return folder;
		}

		[Fact]
		public void LoadsTheListAndLooksCallsUp()
		{
			MainWorker.userPathSettings = NewFolder();
			File.WriteAllLines(Path.Combine(MainWorker.userPathSettings, "WatchList.txt"),
				new[] { "W1AW,HQ station", "K0RF,Club", "", "W1AW,Second entry", "N0XYZ,Rover" });

			WatchList.OpenWatchListFile();

			// Expects the first of the two W1AW lines to win.
			Assert.Equal("HQ station", WatchList.SearchWatchList("W1AW"));
			Assert.Equal("Club", WatchList.SearchWatchList("K0RF"));
			Assert.Equal("Rover", WatchList.SearchWatchList("N0XYZ"));
			// Lookups are expected to be case-sensitive, with an empty string for no match.
			Assert.Equal("", WatchList.SearchWatchList("k0rf"));
			Assert.Equal("", WatchList.SearchWatchList("AA1AA"));
			Assert.False(WatchList.SearchWatchListBool("AA1AA"));
			Assert.True(WatchList.SearchWatchListBool("K0RF"));
		}

		[Fact]
		public void MissingFolderKeepsTheListAndMissingFileEmptiesIt()
		{
			// Seeds a record to detect whether reloading clears the list.
			WatchListRecords.WatchlistRecords.Add(new VariablesWatchListRecords { Call = "W1AW", Description = "HQ" });

			// A missing folder should keep existing records; an existing folder without the file
			// should empty them.
			MainWorker.userPathSettings = Path.Combine(NewFolder(), "none");
			WatchList.OpenWatchListFile();
			Assert.True(WatchList.SearchWatchListBool("W1AW"));

			MainWorker.userPathSettings = NewFolder();
			WatchList.OpenWatchListFile();
			Assert.Empty(WatchListRecords.WatchlistRecords);
		}
	}
}
