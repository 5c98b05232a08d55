/*
 * Sends SMS through the server context to a local HttpListener that stands in for the gateway,
 * then checks the request body it receives and how the gateway's answers are treated. Gateway
 * supplies the gateway type, URL, credentials and recipient numbers. Serve accepts one request,
 * returns its body and writes a fixed XML answer. Because GetContext blocks until a request
 * arrives, each send is paired with a Serve thread that is started before the send and joined
 * after it.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Xunit;

namespace Telvovio.ApplicationServer.Tests
{
    /// <summary>An SMS sent by a server logic (GServerContext.SendSms → GCoreServerLogic) through the InfoKanal
    /// gateway, here a listener on 127.0.0.1 that answers as the gateway's API does.</summary>
    public class SmsTests
    {
        private sealed class Gateway : IGSmsInfo
        {
            public GCommon.SmsGatewayType GatewayType { get { return GCommon.SmsGatewayType.SmsInfokanal; } }
            public string Url { get; set; }
            public string User { get; set; } = "podatelna";
            public string Password { get; set; } = "heslo";
            /// <summary>
            /// The numbers are parsed with prefix +420 and 9 digits, so "602 123 456" becomes
            /// +420602123456 in the posted body.
            /// </summary>
            public GPhoneNumbers To { get; set; } = GPhoneNumbers.GetPhoneNumbers("602 123 456, 777888999", "+420", 9);
            public string SmsNumberPrefix { get { return "+420"; } }
            public int SmsNumberOfDigits { get { return 9; } }
            public string EmailTo { get; set; }
        }

        /// <summary>
        /// The whole body is read as UTF-8 before answering, and Close sends the response that ends
        /// the client's wait.
        /// </summary>
        private static string Serve(HttpListener listener, string answer)
        {
            HttpListenerContext ctx = listener.GetContext();
            string body;
            using (StreamReader reader = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
                body = reader.ReadToEnd();
            byte[] data = Encoding.UTF8.GetBytes(answer);
            ctx.Response.OutputStream.Write(data, 0, data.Length);
            ctx.Response.Close();
            return body;
        }

        [Fact]
        public void SendSms_PostsMessageAndNumbers_GatewayErrorAndEmptyMessageRefused()
        {
            // The HTTP client factory is registered before any send so that the gateway call has a
            // client to use.
            GServiceCatalog.Register<IGHttpClientFactory>(GHttpClientFactory.Current);
            int port = StandInProcess.FreePort();
            using (HttpListener listener = new HttpListener())
            using (TestServerSession session = new TestServerSession())
            {
                // The listener prefix and the gateway URL are the same address, so the POST lands
                // on this listener.
                listener.Prefixes.Add("http://127.0.0.1:" + port + "/api/simple/sms/send/");
                listener.Start();
                Gateway gateway = new Gateway { Url = "http://127.0.0.1:" + port + "/api/simple/sms/send/" };

                string received = null;
                // The gateway's ok status makes the send return normally, and the body is captured
                // for the assertion.
                Thread server = new Thread(() => received = Serve(listener, "<api-resp status=\"ok\"/>"));
                server.Start();
                session.Context.SendSms("Jednani v 10:00", gateway);
                server.Join();
                // The body is the message followed by each recipient, one per line, separated by
                // Environment.NewLine.
                Assert.Equal("Jednani v 10:00" + Environment.NewLine + "+420602123456" + Environment.NewLine + "+420777888999", received);

                // An error status from the gateway becomes a GException whose text includes the
                // gateway's message.
                server = new Thread(() => Serve(listener, "<api-resp status=\"error\"><messages><message code=\"401\">bad login</message></messages></api-resp>"));
                server.Start();
                GException refused = Assert.ThrowsAny<GException>(() => session.Context.SendSms("Jednani v 10:00", gateway));
                server.Join();
                Assert.Contains("bad login", refused.ToString());

                // No Serve thread runs here: a message of only spaces is refused with a
                // GException.
                Assert.ThrowsAny<GException>(() => session.Context.SendSms("  ", gateway));
            }
        }
    }
}
