/*
 * Loads callsign and description pairs from a watch list text file into a shared static list and
 * looks callsigns up in it. OpenWatchListFile must run first, since both searches read the list it
 * clears and refills. The LoTW check always returns false.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Net.Http;
using System.Speech.Synthesis;
using QSOCOOUT;

namespace ZalleDor
{
	public static class LoTWUsers
	{
		public static bool CheckIfInList(string call)
		{
			return false;
		}
	}

	public static class WatchList
	{
		public static void OpenWatchListFile()
		{
			string pathname = MainWorker.userPathSettings;
			// The path swaps the settings folder name for ACLog; if that directory is missing, the
			// list keeps its old contents.
			pathname = pathname.Replace("CO-QSO-Party-OutOfState", "ACLog");
			if (!ApplicationPath.DirectoryExists(pathname))
				return;

			pathname += @"\WatchList.txt";

			try
			{
				WatchListRecords.WatchlistRecords.Clear();

				if (ApplicationPath.FileExists(pathname))
				{
					foreach (string s in FileFunctions.ReadAsciiFile(pathname, true))
					{
						VariablesWatchListRecords record = new VariablesWatchListRecords();
						List<string> parsedData = StringFunctions.ParseCommaDelimitedData(s);
						// A line with fewer than two fields throws, stopping the load there with
						// the records read so far kept.
						record.Call = parsedData[0];
						record.Description = parsedData[1];
						WatchListRecords.WatchlistRecords.Add(record);
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Error Opening Watch List", MessageBoxButtons.OK, MessageBoxIcon.Information);

			}
		}

		public static string SearchWatchList(string Callsign)
		{
			// Exact, case-sensitive match; the first of duplicate calls wins, and an unknown call
			// gives an empty string.
			VariablesWatchListRecords record = WatchListRecords.WatchlistRecords.Find(x => x.Call == Callsign);
			if (record != null) return record.Description;
			return "";
		}

		public static bool SearchWatchListBool(string Callsign)
		{
			try
			{
				if (WatchListRecords.WatchlistRecords.Find(x => x.Call == Callsign) != null) return true;
				return false;
			}
			catch { }

			return false;
		}
	}

	public class WatchListRecords
	{
		public WatchListRecords(){}

		public static List<VariablesWatchListRecords> WatchlistRecords = new List<VariablesWatchListRecords>();
	}

	public class VariablesWatchListRecords
	{
		public string Call;
		public string Description;
	}


	public class DXSpotsListACLog
	{
		public DXSpotsListACLog() { }
		public static List<VariablesWatchListRecords> DXSpotslist = new List<VariablesWatchListRecords>();
	}

}
