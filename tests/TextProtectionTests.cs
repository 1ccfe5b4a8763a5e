/*
 * Tests the provider's text protection. EncryptText output differs from its input and DecryptText
 * restores it, including non-ASCII text longer than one block. Altered, non-base64 or too short
 * input gives null instead of throwing. EncodeValue removes newlines and DecodeValue reverses it.
 */
using System.Text;
using Xunit;

namespace RuntimeLicensing.Tests
{
	public class TextProtectionTests
	{
		[Theory]
		[InlineData("licensed to Ada")]
		[InlineData("Ünïcödé text, longer than a single cipher block")]
		public void EncryptedTextDecryptsBack(string text)
		{
			string cipher = RuntimeLicenseProvider.EncryptText(text);
			Assert.NotEqual(text, cipher);
			Assert.Equal(text, RuntimeLicenseProvider.DecryptText(cipher));
		}

		[Fact]
		public void AlteredOrForeignInputGivesNull()
		{
			char[] cipher = RuntimeLicenseProvider.EncryptText("licensed to Ada, for many more blocks than one").ToCharArray();
			// Changing one base64 character must make decryption give null, not different text.
			cipher[2] = cipher[2] == 'A' ? 'B' : 'A';
			Assert.Null(RuntimeLicenseProvider.DecryptText(new string(cipher)));
			Assert.Null(RuntimeLicenseProvider.DecryptText("not base64!"));
			Assert.Null(RuntimeLicenseProvider.DecryptText("AAAA"));
			// Sixteen plain bytes do not decrypt under the key, and five bytes are not a multiple
			// of sixteen; both give null.
			Assert.Null(new RuntimeLicenseProvider.Decryptor("key").Transform(Encoding.UTF8.GetBytes("sixteen bytes!!!")));
			Assert.Null(new RuntimeLicenseProvider.Decryptor("key").Transform(new byte[5]));
		}

		[Fact]
		public void EncodedValueDecodesBack()
		{
			string encoded = RuntimeLicenseProvider.EncodeValue("a=b&c d\n");
			Assert.DoesNotContain("\n", encoded);
			Assert.Equal("a=b&c d\n", RuntimeLicenseProvider.DecodeValue(encoded));
		}
	}
}
