// Stand-in for the floating licence server: a WCF net.tcp ServiceHost on 127.0.0.1, at a port its caller picks, that refuses every licence.
using System;
using System.ServiceModel;

namespace RuntimeLicensing.Stubs
{
	[ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
	internal class LicenseServer : hKbV0NIkrxmjDtgaD7cJbeLP, IDisposable
	{
		private readonly ServiceHost host;

		internal readonly string Address;

		internal LicenseServer(int port)
		{
			Address = "net.tcp://127.0.0.1:" + port + "/License";
			host = new ServiceHost(this);
			host.AddServiceEndpoint(typeof(hKbV0NIkrxmjDtgaD7cJbeLP), new NetTcpBinding(SecurityMode.None), Address);
			host.Open();
		}

		public bool Validate(byte[] license, string user, string hardwareId, out string message)
		{
			message = "Refused: no seat is free for " + user + " on machine " + hardwareId + " (licence of " + (license == null ? 0 : license.Length) + " bytes)";
			return false;
		}

		public void Dispose()
		{
			host.Close();
		}
	}
}
