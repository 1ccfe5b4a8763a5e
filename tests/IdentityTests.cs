/*
 * Tests hardware identity. The id is four dash-separated groups of four hex digits and depends
 * only on the pick string passed in. Unreadable WMI values and volume serials count as empty or
 * zero, Combine skips empty parts, and filler values such as all zeros, all FF or OEM placeholder
 * text are not accepted as ids.
 */
using System.Text.RegularExpressions;
using Xunit;

namespace RuntimeLicensing.Tests
{
	public class IdentityTests
	{
		[Fact]
		public void SamePickGivesSameIdAndAnotherPickAnother()
		{
			string id = RuntimeLicenseProvider.GetHardwareId("ABCDEFG");
			Assert.Matches(new Regex("^[0-9A-F]{4}(-[0-9A-F]{4}){3}$"), id);
			Assert.Equal(id, RuntimeLicenseProvider.GetHardwareId("ABCDEFG"));
			Assert.NotEqual(id, RuntimeLicenseProvider.GetHardwareId("ABCDEF"));
		}

		[Fact]
		public void UnreadablePartsCountAsEmpty()
		{
			Assert.Equal(string.Empty, RuntimeLicenseProvider.QueryWmi("Win32_Processor", "ProcessorId"));
			Assert.Equal(0u, RuntimeLicenseProvider.ReadVolumeSerial("C:", "\\\\.\\", "NTFS"));
			// An empty part adds no separator, so three parts with one empty give a single '|'.
			Assert.Equal("first|second", RuntimeLicenseProvider.Combine(RuntimeLicenseProvider.Combine("first", string.Empty), "second"));
		}

		[Theory]
		[InlineData("BFEBFBFF000906EA", true)]
		[InlineData("00-1A-2B-3C-4D-5E", true)]
		[InlineData("00000000", false)]
		[InlineData("FF-FF-FF-FF-FF-FF", false)]
		[InlineData("To be filled by O.E.M.", false)]
		[InlineData("Default string", false)]
		[InlineData(" ", false)]
		public void FillerValuesIdentifyNothing(string value, bool usable)
		{
			Assert.Equal(usable, RuntimeLicenseProvider.IsValidId(value));
		}
	}
}
