/*
 * Holds the shared settings-folder path and thin wrappers for file checks, ASCII line reading and
 * comma splitting, which callers combine to load settings files.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace QSOCOOUT
{
	public static class MainWorker
	{
		// The folder of the program's own settings; the caller sets it.
		public static string userPathSettings = "";
	}

	public static class ApplicationPath
	{
		public static bool DirectoryExists(string pathname)
		{
			return Directory.Exists(pathname);
		}

		public static bool FileExists(string pathname)
		{
			return File.Exists(pathname);
		}
	}

	public static class FileFunctions
	{
		public static List<string> ReadAsciiFile(string pathname, bool skipBlankLines)
		{
			List<string> lines = new List<string>();
			foreach (string s in File.ReadAllLines(pathname, Encoding.ASCII))
			{
				// Whitespace-only lines count as blank when skipping, but kept lines are stored
				// untrimmed.
				if (!skipBlankLines || s.Trim() != "") lines.Add(s);
			}
			return lines;
		}
	}

	public static class StringFunctions
	{
		public static List<string> ParseCommaDelimitedData(string s)
		{
			// Empty fields are kept: "A,,B" yields three items.
			return new List<string>(s.Split(','));
		}
	}
}
