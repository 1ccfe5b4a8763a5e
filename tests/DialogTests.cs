/*
 * Tests the licence dialog data and logging. Parse reads name=value text into dates, a run count,
 * a message and a hardware hash, and Update recomputes days used and days left from today. Load
 * fails on a file that does not decipher or does not exist. The private WriteLog, reached by
 * reflection, appends one tab-separated line per call.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

namespace RuntimeLicensing.Tests
{
	public class DialogTests
	{
		[Fact]
		public void ParseFillsDatesAndCountsUpToToday()
		{
			RuntimeLicenseProvider.LicenseDialogInfo dialog = new RuntimeLicenseProvider.LicenseDialogInfo();
			string start = DateTime.Today.AddDays(-3).ToString("yyyy-MM-dd");
			string end = DateTime.Today.AddDays(27).ToString("yyyy-MM-dd");
			// The hardware value is ulong.MaxValue, so Parse must read it as an unsigned 64-bit
			// number.
			Assert.True(dialog.Parse("title=Trial\nmessage=Please buy\nstart=" + start + "\nend=" + end + "\nruns=5\nhardware=18446744073709551615"));
			Assert.Equal(DateTime.Today.AddDays(-3), dialog.StartDate);
			Assert.Equal(5, dialog.RunsLeft);
			Assert.Equal(ulong.MaxValue, dialog.HardwareHash);
			Assert.Equal("Please buy", dialog.Message);
			// DaysLeft is zeroed first, so the 27 checked below can only come from Update: with a
			// start three days ago and an end 27 days ahead, today gives 3 days used and 27 left.
			dialog.DaysLeft = 0;
			dialog.Update(null);
			Assert.Equal(DateTime.Today, dialog.CurrentDate);
			Assert.Equal(3, dialog.DaysUsed);
			Assert.Equal(27, dialog.DaysLeft);
			// A line without a name=value pair makes Parse return false.
			Assert.False(dialog.Parse("no name value line"));
		}

		[Fact]
		public void FileThatDoesNotDecipherIsNotLoaded()
		{
			string path = Path.GetTempFileName();
			try
			{
				File.WriteAllBytes(path, new byte[] { 1, 2, 3, 4, 5 });
				// Five bytes do not decipher under the one-byte key, and a missing file also gives
				// false instead of throwing.
				Assert.False(new RuntimeLicenseProvider.LicenseDialogInfo().Load(path, null, new byte[] { 65 }));
				Assert.False(new RuntimeLicenseProvider.LicenseDialogInfo().Load(path + ".missing", null, new byte[] { 65 }));
			}
			finally
			{
				File.Delete(path);
			}
		}

		[Fact]
		public void WriteLogAppendsALineEachCall()
		{
			string path = Path.GetTempFileName();
			MethodInfo writeLog = typeof(RuntimeLicenseProvider).GetMethod("WriteLog", BindingFlags.NonPublic | BindingFlags.Static);
			try
			{
				writeLog.Invoke(null, new object[] { path, "Check", "first", 1 });
				writeLog.Invoke(null, new object[] { path, "Check", "second", 2 });
				string[] lines = File.ReadAllLines(path);
				Assert.Equal(2, lines.Length);
				// A line ends with the fourth argument, then the second, then the third, separated
				// by tabs; the start of the line is not checked.
				Assert.EndsWith("\t2\tCheck\tsecond", lines[1]);
			}
			finally
			{
				File.Delete(path);
			}
		}
	}
}
