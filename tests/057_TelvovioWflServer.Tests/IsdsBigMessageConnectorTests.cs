using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using Telvovio.General;
using Telvovio.Ids2.Client;
using Telvovio.Ids2.Interface;
using Telvovio.Ids2.Interface.v3;
using Telvovio.Ids2.Interface.v3xsd_vodz;
using Telvovio.ModuleTests;
using Xunit;

namespace Telvovio.Wfl.Server.Tests
{
	/// <summary>
	/// The data-box connector for big messages (IGKonektorISDS_v3vodz, as GWflDs gets it) against an ISDS
	/// VoDZ service the test answers on 127.0.0.1.
	/// </summary>
	public class IsdsBigMessageConnectorTests
	{
		/// <summary>
		/// Namespace of the response element, so the answer matches what the connector reads.
		/// </summary>
		private const string Ns = "http://isds.czechpoint.cz/v20";

		[Fact]
		public void ASignedSentMessageComesBackAsTheFirstTransportStream()
		{
			// Known payload bytes: the answer carries them base64-encoded, and the stream file is
			// compared with them byte for byte.
			byte[] zfo = Encoding.ASCII.GetBytes("signed message");
			string answer = "<SignedSentBigMessageDownloadResponse xmlns=\"" + Ns + "\"><dmSignature>" + Convert.ToBase64String(zfo)
				+ "</dmSignature><dmStatus><dmStatusCode>0000</dmStatusCode><dmStatusMessage>OK</dmStatusMessage></dmStatus></SignedSentBigMessageDownloadResponse>";
			using (ModuleSession session = new ModuleSession())
			using (Isds isds = new Isds(answer))
			{
				IGKonektorISDS_v3vodz connector = session.Server<IGKonektorISDS_v3vodz>();
				SignedSentBigMessageDownloadResponse response = connector.SignedSentBigMessageDownload(new SignedSentBigMessageDownloadRequest
				{
					Configuration = ISDSRequestConfiguration.CreateFromSecret(isds.Url, "novak", new GSecureString("heslo")),
					Input = new SignedSentBigMessageDownload { dmID = "4711" }
				});

				Assert.Equal("0000", response.Output.dmStatus.dmStatusCode);
				Assert.Equal(zfo, File.ReadAllBytes(response.Streams[0].Path));
				// The raw request body is searched for the dmID element, showing that ID 4711 was
				// sent.
				Assert.Contains(">4711</dmID>", isds.Request);
				// CreateFromSecret with a user and password gives Basic authorization: base64 of
				// user:password in UTF-8.
				Assert.Equal("Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes("novak:heslo")), isds.Authorization);
			}
		}

		[Fact]
		public void ASoapFaultOfTheServiceIsAnIsdsException()
		{
			using (ModuleSession session = new ModuleSession())
			using (Isds isds = new Isds("<soap:Fault xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><faultcode>soap:Server</faultcode><faultstring>Přístup odepřen</faultstring></soap:Fault>"))
			{
				IGKonektorISDS_v3vodz connector = session.Server<IGKonektorISDS_v3vodz>();
				// The input has a recipient and an empty file list; the fault comes only from the
				// service's answer.
				GIsds2Exception fault = Assert.Throws<GIsds2Exception>(() => connector.CreateBigMessage(new CreateBigMessageRequest
				{
					Configuration = ISDSRequestConfiguration.CreateFromSecret(isds.Url, "novak", new GSecureString("heslo")),
					Input = new tBigMessageInput { dmEnvelope = new tBigMessEnvelope { dbIDRecipient = "abc123" }, dmFiles = new tBigMessageInputDmFiles() }
				}));
				Assert.Contains("Přístup odepřen", fault.Message);
			}
		}

		/// <summary>One SOAP answer of the service to the first request, which it keeps.</summary>
		private sealed class Isds : IDisposable
		{
			/// <summary>
			/// Bound to Url's prefix, started in the constructor and closed in Dispose.
			/// </summary>
			private readonly HttpListener m_listener = new HttpListener();
			/// <summary>
			/// The background task that answers the one request; Dispose waits on it.
			/// </summary>
			private readonly Task m_serving;
			public readonly string Url;
			/// <summary>
			/// Written by the serving task before it responds, so they are set by the time the
			/// connector call returns.
			/// </summary>
			public string Request;
			public string Authorization;

			public Isds(string body)
			{
				// The port is picked at run time with StandInProcess.FreePort and used both for
				// the prefix and for Url.
				int port = StandInProcess.FreePort();
				Url = "http://127.0.0.1:" + port + "/";
				m_listener.Prefixes.Add(Url);
				m_listener.Start();
				m_serving = Task.Run(() =>
				{
					// GetContext blocks until the first request arrives, and only that one request
					// is answered.
					HttpListenerContext context = m_listener.GetContext();
					using (StreamReader reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
						Request = reader.ReadToEnd();
					Authorization = context.Request.Headers["Authorization"];
					// The given body is wrapped in a SOAP 1.1 envelope; the fault test passes a
					// soap:Fault as that body.
					byte[] content = Encoding.UTF8.GetBytes("<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>" + body + "</soap:Body></soap:Envelope>");
					context.Response.ContentType = "text/xml; charset=utf-8";
					context.Response.OutputStream.Write(content, 0, content.Length);
					context.Response.Close();
				});
			}

			public void Dispose()
			{
				// Waits at most five seconds for the serving task, so a test whose connector never
				// called does not hang, then closes the listener.
				m_serving.Wait(TimeSpan.FromSeconds(5));
				m_listener.Close();
			}
		}
	}
}
