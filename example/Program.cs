/*
 * Marks Editor for the runtime licence provider, initializes the provider, prints this machine's
 * hardware id, then asks LicenseManager to validate Editor and prints either the licence key or
 * the refusal message.
 */
using System;
using System.ComponentModel;
using RuntimeLicensing;

namespace Example
{
	[LicenseProvider(typeof(RuntimeLicenseProvider))]
	internal class Editor
	{
	}

	internal static class Program
	{
		private static void Main()
		{
			RuntimeLicenseProvider.Initialize();
			Console.WriteLine("Hardware id: " + RuntimeLicenseProvider.GetHardwareId(null));
			try
			{
				using (License license = LicenseManager.Validate(typeof(Editor), new Editor()))
				{
					Console.WriteLine("Licensed: " + license.LicenseKey);
				}
			}
			catch (LicenseException refusal)
			{
				Console.WriteLine("Refused: " + refusal.Message);
			}
		}
	}
}
