using System;
using QSOCOOUT;

namespace ZalleDor
{
	public static class Program
	{
		// Arguments: the program's settings folder, then the call signs to look up.
		public static void Main(string[] args)
		{
			MainWorker.userPathSettings = args[0];
			WatchList.OpenWatchListFile();
			for (int i = 1; i < args.Length; i++)
			{
				if (WatchList.SearchWatchListBool(args[i]))
					Console.WriteLine(args[i] + ": " + WatchList.SearchWatchList(args[i]));
				else
					Console.WriteLine(args[i] + ": not on the watch list");
			}
		}
	}
}
