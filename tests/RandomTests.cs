/*
 * Tests the provider's random generator. Equal seeds give equal sequences and another seed gives
 * another one. The private ResetRandom replays the sequence from the last seed. Ranged draws stay
 * within their bounds, with the upper bound excluded, and reversed bounds throw.
 */
using System;
using System.Linq;
using Xunit;

namespace RuntimeLicensing.Tests
{
	public class RandomTests
	{
		private static uint[] Draw(RuntimeLicenseProvider provider)
		{
			return Enumerable.Range(0, 8).Select(i => provider.NextUInt()).ToArray();
		}

		[Fact]
		public void SeedFixesTheSequence()
		{
			RuntimeLicenseProvider first = new RuntimeLicenseProvider();
			RuntimeLicenseProvider second = new RuntimeLicenseProvider();
			first.SetSeed(42);
			second.SetSeed(42);
			uint[] sequence = Draw(first);
			Assert.Equal(sequence, Draw(second));
			second.SetSeed(43);
			Assert.NotEqual(sequence, Draw(second));
			// ResetRandom is private and reached by reflection; after eight draws it restarts
			// first at seed 42, so the same eight values come back.
			typeof(RuntimeLicenseProvider).GetMethod("ResetRandom", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(first, null);
			Assert.Equal(sequence, Draw(first));
		}

		[Fact]
		public void RangedDrawsStayInRange()
		{
			RuntimeLicenseProvider provider = new RuntimeLicenseProvider();
			bool sawTrue = false;
			bool sawFalse = false;
			// 2000 rounds make it near certain that both bool values appear.
			for (int i = 0; i < 2000; i++)
			{
				Assert.InRange(provider.NextInt(), 0, int.MaxValue);
				Assert.InRange(provider.NextInt(7), 0, 6);
				Assert.InRange(provider.NextInt(-5, 5), -5, 4);
				// This range covers almost all of int, so computing its width must not overflow;
				// the upper bound is still excluded.
				Assert.InRange(provider.NextInt(int.MinValue + 1, int.MaxValue), int.MinValue + 1, int.MaxValue - 1);
				Assert.InRange(provider.NextPositiveInt(), 1, int.MaxValue);
				double value = provider.NextDouble();
				Assert.True(value >= 0.0 && value < 1.0);
				bool flag = provider.NextBool();
				sawTrue |= flag;
				sawFalse |= !flag;
			}
			Assert.True(sawTrue && sawFalse);
			byte[] buffer = new byte[7];
			provider.NextBytes(buffer);
			// Seven bytes that are all zero are very unlikely, so this shows NextBytes fills the
			// buffer.
			Assert.Contains(buffer, b => b != 0);
			Assert.Throws<ArgumentOutOfRangeException>(() => provider.NextInt(3, 2));
		}
	}
}
