/*
 * Tests the provider's own RSA and big-number code against the framework. Framework MD5 signatures
 * verify until the data or the signature changes. Encryption works both ways with framework PKCS#1
 * v1.5 padding, and a private key without P still decrypts. BigNumber division, remainder, ModPow
 * and ModInverse agree with BigInteger.
 */
using System.Linq;
using System.Numerics;
using System.Security.Cryptography;
using System.Text;
using Xunit;
using BigNumber = RuntimeLicensing.RuntimeLicenseProvider.BigNumber;

namespace RuntimeLicensing.Tests
{
	public class RsaTests
	{
		[Fact]
		public void FrameworkSignatureVerifiesUntilChanged()
		{
			using (RSACryptoServiceProvider framework = new RSACryptoServiceProvider(1024))
			{
				byte[] data = Encoding.UTF8.GetBytes("name=Test\nexpires=2030-01-01");
				byte[] signature = framework.SignData(data, "MD5");
				RuntimeLicenseProvider.CustomRsa rsa = RuntimeLicenseProvider.CreateRsa(framework.ToXmlString(false), 1024);
				Assert.True(RuntimeLicenseProvider.VerifySignature(rsa, data, signature));
				byte[] otherData = (byte[])data.Clone();
				otherData[3] ^= 1;
				Assert.False(RuntimeLicenseProvider.VerifySignature(rsa, otherData, signature));
				byte[] otherSignature = (byte[])signature.Clone();
				otherSignature[10] ^= 1;
				Assert.False(RuntimeLicenseProvider.VerifySignature(rsa, data, otherSignature));
			}
		}

		[Fact]
		public void EncryptionInteroperatesWithFrameworkRsa()
		{
			using (RSACryptoServiceProvider framework = new RSACryptoServiceProvider(1024))
			{
				RuntimeLicenseProvider.CustomRsa rsa = new RuntimeLicenseProvider.CustomRsa(1024);
				rsa.ImportParameters(framework.ExportParameters(true));
				byte[] message = Encoding.UTF8.GetBytes("secret message");
				Assert.Equal(message, framework.Decrypt(rsa.Encrypt(message), false));
				Assert.Equal(message, rsa.Decrypt(framework.Encrypt(message, false)));
				// Renaming the P element hides it from the key parser, so decryption must succeed
				// with P absent.
				RuntimeLicenseProvider.CustomRsa withoutCrt = RuntimeLicenseProvider.CreateRsa(framework.ToXmlString(true).Replace("<P>", "<X>").Replace("</P>", "</X>"), 1024);
				Assert.Equal(message, withoutCrt.Decrypt(framework.Encrypt(message, false)));
			}
		}

		/// <summary>
		/// BigNumber takes big-endian bytes and BigInteger little-endian ones, hence the reversal.
		/// </summary>
		private static BigNumber ToBigNumber(BigInteger value)
		{
			return new BigNumber(value.ToByteArray().Reverse().ToArray());
		}

		private static BigInteger ToBigInteger(BigNumber value)
		{
			// The extra zero byte at the top keeps BigInteger from reading a set high bit as a
			// negative number.
			return new BigInteger(value.ToByteArray().Reverse().Concat(new byte[1]).ToArray());
		}

		[Theory]
		[InlineData("1234567890123456789012345678901234567890", "987654321")]
		[InlineData("340282366920938463463374607431768211455", "18446744073709551617")]
		[InlineData("99999999999999999999999999999999999999999999999999999999999", "12345678901234567890123456789012345")]
		[InlineData("79228162514264337593543950336", "79228162514264337593543950335")]
		public void ArithmeticAgreesWithBigInteger(string left, string right)
		{
			BigInteger a = BigInteger.Parse(left);
			BigInteger b = BigInteger.Parse(right);
			BigNumber x = ToBigNumber(a);
			BigNumber y = ToBigNumber(b);
			Assert.Equal(a / b, ToBigInteger(x / y));
			Assert.Equal(a % b, ToBigInteger(x % y));
			Assert.Equal(BigInteger.ModPow(a, b, b + 2), ToBigInteger(x.ModPow(y, y + 2)));
			// The modulus is the prime 2^127-1, so each left value has an inverse unless it is a
			// multiple of that prime.
			BigInteger modulus = BigInteger.Parse("170141183460469231731687303715884105727");
			BigInteger inverse = ToBigInteger(x.ModInverse(ToBigNumber(modulus)));
			Assert.Equal(BigInteger.One, a * inverse % modulus);
			// A BigNumber from uint.MaxValue counts as equal to the int -1, which has the same 32
			// bits.
			Assert.True(new BigNumber(uint.MaxValue).Equals(-1));
		}
	}
}
