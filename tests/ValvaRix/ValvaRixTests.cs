/*
 * Checks that key=value string tables load from a fallback file or from a culture-prefixed file in
 * the data folder, and that log lines reach the NLog log file.
 */
using System;
using System.Collections;
using System.IO;
using NUnit.Framework;
using ValvaRix;

namespace ObdaNex.Tests
{
	[TestFixture]
	public class ValvaRixTests
	{
		[Test]
		public void TextTableIsReadByKey()
		{
			string file = Path.GetTempFileName();
			// Per the asserts, spaces are trimmed, the line without '=' is skipped, only the first
			// '=' splits, and the repeated Title keeps its first value, giving 2 entries.
			File.WriteAllText(file, " Title = Certificate \nno separator here\nFormula=a=b\nTitle=second\n");
			Hashtable table = ObdaNexLocalization.GetTranslationHash().LoadStrings("none.dat", file, "/nowhere/");
			Assert.AreEqual("Certificate", table["Title"]);
			Assert.AreEqual("a=b", table["Formula"]);
			Assert.AreEqual(2, table.Count);
		}

		[Test]
		public void LanguageFileInTheDataFolderWins()
		{
			string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
			Directory.CreateDirectory(folder);
			// For example, ENU gives ENUstrings.dat.
			string prefix = System.Globalization.CultureInfo.CurrentCulture.ThreeLetterWindowsLanguageName.ToUpper();
			File.WriteAllText(folder + prefix + "strings.dat", "Title=localized\n");
			string fallback = Path.GetTempFileName();
			File.WriteAllText(fallback, "Title=default\n");
			Hashtable table = ObdaNexLocalization.GetTranslationHash().LoadStrings("strings.dat", fallback, folder);
			Assert.AreEqual("localized", table["Title"]);
		}

		[Test]
		public void LogLinesAreWrittenThroughNLog()
		{
			// A fresh Guid keeps earlier runs' log lines from matching.
			string marker = "marker " + Guid.NewGuid();
			LogManager.GetLogger(typeof(ValvaRixTests)).Error(marker);
			// Flushing writes buffered lines before the file is read.
			NLog.LogManager.Flush();
			string log = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "logs", "ObdaNex.log");
			StringAssert.Contains("ERROR ObdaNex.Tests.ValvaRixTests " + marker, File.ReadAllText(log));
		}
	}
}
