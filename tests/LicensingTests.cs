/*
 * Tests licence validation through LicenseManager and directly. A licence is length-prefixed UTF-8
 * blocks, text then signature, kept in a .license file beside the test assembly. Each failure maps
 * to a CheckResult whose name appears in the refusal message.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Text;
using Xunit;

namespace RuntimeLicensing.Tests
{
	[LicenseProvider(typeof(RuntimeLicenseProvider))]
	public class MarkedComponent
	{
	}

	public class LicensingTests
	{
		/// <summary>
		/// For an assembly at Tests.dll this gives Tests.license in the same folder; the provider
		/// reports NotFound when it is absent.
		/// </summary>
		private static readonly string LicensePath = Path.ChangeExtension(typeof(LicensingTests).Assembly.Location, ".license");

		/// <summary>
		/// Each block is a 4-byte length in BitConverter's machine byte order, followed by its
		/// UTF-8 bytes; on a little-endian machine "ab" gives 02 00 00 00 61 62.
		/// </summary>
		internal static byte[] Blocks(params string[] blocks)
		{
			MemoryStream stream = new MemoryStream();
			foreach (string block in blocks)
			{
				byte[] bytes = Encoding.UTF8.GetBytes(block);
				stream.Write(BitConverter.GetBytes(bytes.Length), 0, 4);
				stream.Write(bytes, 0, bytes.Length);
			}
			return stream.ToArray();
		}

		[Fact]
		public void HostClassIsRefusedWithTheReason()
		{
			RuntimeLicenseProvider.Initialize();
			// The file is deleted so the first validation reports NotFound, and a failed
			// validation leaves IsLicensed false.
			File.Delete(LicensePath);
			LicenseException missing = Assert.Throws<LicenseException>(() => LicenseManager.Validate(typeof(MarkedComponent), new MarkedComponent()));
			Assert.Contains("NotFound", missing.Message);
			Assert.False(LicenseManager.IsValid(typeof(MarkedComponent)));
			Assert.False(RuntimeLicenseProvider.IsLicensed);
			// Well-formed blocks whose signature does not verify change the reason to
			// InvalidSignature.
			File.WriteAllBytes(LicensePath, Blocks("name=Ada\nexpires=2099-01-01", "made-up signature"));
			try
			{
				LicenseException badSignature = Assert.Throws<LicenseException>(() => LicenseManager.Validate(typeof(MarkedComponent), new MarkedComponent()));
				Assert.Contains("InvalidSignature", badSignature.Message);
			}
			finally
			{
				File.Delete(LicensePath);
			}
		}

		/// <summary>
		/// Each case breaks the two-block layout: null, fewer than four length bytes, a length of
		/// 200 running past the end, a single empty block, and two empty blocks followed by a stray
		/// byte.
		/// </summary>
		[Theory]
		[InlineData(null)]
		[InlineData(new byte[] { 1, 0, 0 })]
		[InlineData(new byte[] { 200, 0, 0, 0, 1, 2 })]
		[InlineData(new byte[] { 0, 0, 0, 0 })]
		[InlineData(new byte[] { 0, 0, 0, 0, 0, 0, 0, 0, 9 })]
		public void BytesThatAreNotTwoBlocksAreRefused(byte[] data)
		{
			Assert.False(RuntimeLicenseProvider.LicenseState.IsValid(data));
			CheckResult result = CheckResult.None;
			// ValidateLicense reports through the ref result, and a broken layout gives
			// InvalidData before any signature check.
			Assert.False(RuntimeLicenseProvider.ValidateLicense(data, RuntimeLicenseProvider.PublicKey, null, new RuntimeLicenseProvider.LicenseState(), null, ref result, true));
			Assert.Equal(CheckResult.InvalidData, result);
		}

		[Fact]
		public void WellFormedBlocksWithoutAVerifyingSignatureAreRefused()
		{
			byte[] data = Blocks("name=Ada\nexpires=2099-01-01", "signature");
			Assert.True(RuntimeLicenseProvider.LicenseState.IsValid(data));
			CheckResult result = CheckResult.None;
			Assert.False(RuntimeLicenseProvider.ValidateLicense(data, RuntimeLicenseProvider.PublicKey, null, new RuntimeLicenseProvider.LicenseState(), null, ref result, true));
			Assert.Equal(CheckResult.InvalidSignature, result);
			// Text that is not name=value lines is InvalidData even with a signature block, and
			// the result overwrites the InvalidSignature from the previous call.
			Assert.False(RuntimeLicenseProvider.ValidateLicense(Blocks("not a name value line", "signature"), RuntimeLicenseProvider.PublicKey, null, new RuntimeLicenseProvider.LicenseState(), null, ref result, true));
			Assert.Equal(CheckResult.InvalidData, result);
		}
	}
}
