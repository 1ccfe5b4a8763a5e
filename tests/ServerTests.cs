/*
 * Tests the online paths against servers on free loopback ports. The SOAP activation client gets
 * the stub's fault both directly and through the completed event, and fails with WebException when
 * nothing listens. Validation against a net.tcp licence server maps a refusal to ServerRefused and
 * an unreachable address to ServerUnavailable. The static TcpServerCheck registry holds one check
 * per key.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.Threading;
using System.Web.Services.Protocols;
using RuntimeLicensing.Stubs;
using Xunit;

namespace RuntimeLicensing.Tests
{
	public class ServerTests
	{
		/// <summary>
		/// Binding port 0 makes the system pick a free port, which is released again so a server
		/// can bind it.
		/// </summary>
		private static int FreePort()
		{
			TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			int port = ((IPEndPoint)listener.LocalEndpoint).Port;
			listener.Stop();
			return port;
		}

		[Fact]
		public void ActivationServerRefusesWithAFault()
		{
			using (ActivationServer server = new ActivationServer(FreePort()))
			using (RuntimeLicenseProvider.ActivationService service = new RuntimeLicenseProvider.ActivationService(server.Url))
			{
				// The stub answers with status 500 and a SOAP fault, which the client raises as
				// SoapException carrying the fault string, here naming the 3 bytes sent.
				SoapException refusal = Assert.Throws<SoapException>(() => service.Activate(new byte[] { 1, 2, 3 }));
				Assert.Contains("Activation refused for the licence of 3 bytes", refusal.Message);
				RuntimeLicenseProvider.ActivateCompletedEventArgs completed = null;
				ManualResetEvent done = new ManualResetEvent(false);
				service.ActivateCompleted += (sender, e) =>
				{
					completed = e;
					done.Set();
				};
				// The asynchronous call does not throw; the fault arrives as Error on the
				// completed event args, and the wait gives up after 20 seconds.
				service.ActivateAsync(new byte[] { 4 });
				Assert.True(done.WaitOne(20000));
				Assert.IsType<SoapException>(completed.Error);
			}
		}

		[Fact]
		public void ActivationWithNothingListeningFailsToConnect()
		{
			using (RuntimeLicenseProvider.ActivationService service = new RuntimeLicenseProvider.ActivationService("http://127.0.0.1:" + FreePort() + "/Activation.asmx"))
			{
				Assert.Throws<WebException>(() => service.Activate(new byte[1]));
			}
		}

		[Fact]
		public void LicenseServerRefusesTheLicense()
		{
			using (LicenseServer server = new LicenseServer(FreePort()))
			{
				// ServerAddress is static, so it stays set for later checks, and the unreachable
				// case below overwrites it.
				RuntimeLicenseProvider.ServerAddress = server.Address;
				CheckResult result = CheckResult.None;
				string message;
				// Security is None to match the server's plain NetTcpBinding, as the factory
				// further down also uses.
				Assert.False(RuntimeLicenseProvider.ValidateServerLicense(new byte[5], null, new RuntimeLicenseProvider.LicenseState(), null, ref result, true, true, out message, SecurityMode.None, null));
				Assert.Equal(CheckResult.ServerRefused, result);
				Assert.Contains("Refused: no seat is free", message);
			}
			// A freshly freed port has no listener, so the connection fails, giving
			// ServerUnavailable and a non-empty failure message.
			RuntimeLicenseProvider.ServerAddress = "net.tcp://127.0.0.1:" + FreePort() + "/License";
			CheckResult unreachable = CheckResult.None;
			string failure;
			Assert.False(RuntimeLicenseProvider.ValidateServerLicense(new byte[5], null, new RuntimeLicenseProvider.LicenseState(), null, ref unreachable, true, true, out failure, SecurityMode.None, null));
			Assert.Equal(CheckResult.ServerUnavailable, unreachable);
			Assert.False(string.IsNullOrEmpty(failure));
		}

		[Fact]
		public void TcpServerCheckRegistryKeepsOneCheckAKey()
		{
			using (LicenseServer server = new LicenseServer(FreePort()))
			{
				ChannelFactory<hKbV0NIkrxmjDtgaD7cJbeLP> factory = new ChannelFactory<hKbV0NIkrxmjDtgaD7cJbeLP>(new NetTcpBinding(SecurityMode.None), new EndpointAddress(server.Address));
				Func<RuntimeLicenseProvider.TcpServerCheck> create = () => new RuntimeLicenseProvider.TcpServerCheck(1, new byte[0], Guid.NewGuid(), 0, "", 1, new RuntimeLicenseProvider.LicenseState(), factory.CreateChannel(), factory);
				// The registry is static, so it is cleared first to drop checks left by other
				// runs.
				RuntimeLicenseProvider.TcpServerCheck.Clear();
				RuntimeLicenseProvider.TcpServerCheck.Add("a", create());
				RuntimeLicenseProvider.TcpServerCheck.Add("b", create());
				// A second Add under key b does not add a second entry, so the count stays at two.
				RuntimeLicenseProvider.TcpServerCheck.Add("b", create());
				Assert.Equal(2, RuntimeLicenseProvider.TcpServerCheck.Count());
				// Stop removes the check under key a, leaving only b.
				RuntimeLicenseProvider.TcpServerCheck.Stop("a");
				Assert.Equal(1, RuntimeLicenseProvider.TcpServerCheck.Count());
				RuntimeLicenseProvider.TcpServerCheck.Clear();
				Assert.Equal(0, RuntimeLicenseProvider.TcpServerCheck.Count());
			}
		}
	}
}
