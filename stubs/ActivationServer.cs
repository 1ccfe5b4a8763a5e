// Stand-in for the online activation server: an HTTP listener on 127.0.0.1, at a port its caller picks, that answers the SOAP Activate operation and refuses every activation with a SOAP fault.
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;

namespace RuntimeLicensing.Stubs
{
	internal class ActivationServer : IDisposable
	{
		private readonly HttpListener listener = new HttpListener();

		internal readonly string Url;

		internal ActivationServer(int port)
		{
			Url = "http://127.0.0.1:" + port + "/Activation.asmx";
			listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
			listener.Start();
			new Thread(Serve) { IsBackground = true }.Start();
		}

		private void Serve()
		{
			while (listener.IsListening)
			{
				HttpListenerContext context;
				try
				{
					context = listener.GetContext();
				}
				catch (Exception)
				{
					return;
				}
				XmlDocument request = new XmlDocument();
				try
				{
					request.Load(context.Request.InputStream);
				}
				catch (XmlException)
				{
				}
				XmlNode license = request.SelectSingleNode("//*[local-name()='Activate']/*[local-name()='license']");
				string reason = context.Request.Headers["SOAPAction"] != "\"http://tempuri.org/Activate\"" || license == null
					? "Unknown operation"
					: "Activation refused for the licence of " + Convert.FromBase64String(license.InnerText).Length + " bytes";
				byte[] body = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body><soap:Fault><faultcode>soap:Client</faultcode><faultstring>" + reason + "</faultstring><detail /></soap:Fault></soap:Body></soap:Envelope>");
				context.Response.StatusCode = 500;
				context.Response.ContentType = "text/xml; charset=utf-8";
				context.Response.OutputStream.Write(body, 0, body.Length);
				context.Response.Close();
			}
		}

		public void Dispose()
		{
			listener.Close();
		}
	}
}
