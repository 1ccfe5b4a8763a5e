using Xunit;
namespace RuntimeLicensing.Tests
{
	public class SmokeTests
	{
		[Fact]
		public void Runs()
		{
			Assert.Null(RuntimeLicensing.RuntimeLicenseProvider.EncodeValue("a"));
		}
	}
}
