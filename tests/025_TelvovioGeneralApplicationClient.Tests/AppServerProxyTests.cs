/*
 * Runs a real HTTP round trip between the client's app context and a small listener that acts as
 * the application server. The listener issues tickets and answers a call without the current
 * ticket with 401. It decodes each multipart call, invokes it on server logic in this process and
 * sends the result back together with any streams. GRemoteCounter is the logic reached that way,
 * covering a plain return, an out argument, a thrown exception and a stream in both directions.
 * xUnit makes a new test class instance per test, so each test gets its own listener, closed in
 * Dispose, and its own counters.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading;
using Newtonsoft.Json;
using Telvovio.App.Core;
using Telvovio.App.Interface;
using Telvovio.App.Server;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using Xunit;

namespace Telvovio.General.ApplicationClient.Tests
{
    [ActivatedObject("Telvovio.General.ApplicationClient.Tests.GRemoteCounter, 025_TelvovioGeneralApplicationClient.Tests")]
    public interface IGRemoteCounter
    {
        string Echo(string text);
        int Add(int a, int b, out int product);
        string Fail(string text);
        Stream Twice(Stream data);
    }

    public class GRemoteCounter : IGRemoteCounter
    {
        public string Echo(string text) => "echo:" + text;
        public int Add(int a, int b, out int product) { product = a * b; return a + b; }
        public string Fail(string text) => throw new GNonFatalException(text);
        public Stream Twice(Stream data)
        {
            var twice = new MemoryStream();
            data.CopyTo(twice);
            // After CopyTo the position is at the end, so writing a snapshot of the buffer appends
            // a second copy: 1,2,3 becomes 1,2,3,1,2,3.
            twice.Write(twice.ToArray(), 0, (int)twice.Length);
            // Rewinds so whoever reads the result starts at the first byte instead of at the end.
            twice.Position = 0;
            return twice;
        }
    }

    /// <summary>
    /// The application server as the client meets it on the wire, on 127.0.0.1: secured/Tickets.ashx
    /// issues a ticket, a call without a known ticket gets 401, and a call is a multipart POST
    /// (the serialized GAppServerTransportRequest, read with 026's GStreamedFileProcessor and the
    /// serializer of AppServerSerializerFactory) dispatched by 061's GAbstractMethodInvoker over its
    /// GAppLogicFactory; the response goes back as JSON_2_0 multipart through FillMultipartContent.
    /// </summary>
    internal sealed class GWireAppServer : IDisposable
    {
        private sealed class Invoker : GAbstractMethodInvoker
        {
            /// <summary>
            /// Only the factory and the base class's dispatch are used. The three overrides just
            /// throw, because Handle passes a request that is already deserialized to the base
            /// InvokeMethod overload.
            /// </summary>
            public Invoker() : base(new GAppLogicFactory(null, false, GAppLogicFactory.FactoryTypes.Ginis)) { }
            protected override GAppServerTransportRequestBase DeserializeRequest(InvokeMethodInput input) => throw new NotSupportedException();
            protected override byte[] SerializeResponse(GAppServerTransportResponse response) => throw new NotSupportedException();
            public override InvokeMethodOutput InvokeMethod(InvokeMethodInput invokeMethodInput) => throw new NotSupportedException();
        }

        private readonly HttpListener m_Listener = new HttpListener();
        public readonly string Url;
        /// <summary>
        /// Counts the tickets actually issued. Unauthorized counts calls turned away for a missing
        /// or stale ticket. IssuedTicket is the one ticket accepted, and it is replaced on every
        /// issue.
        /// </summary>
        public int TicketRequests;
        public int Unauthorized;
        public string IssuedTicket;
        /// <summary>When set, a ticket is issued only to this "login:password" signed in by HTTP Basic (else 401 with the challenge).</summary>
        public string Login;

        public GWireAppServer()
        {
            // the invoker answers in the name of the running application (GAbstractApplication.Current)
            if (GAbstractApplication.Current == null)
                GApplicationLoader.RegisterAndStart<GApgApplication>(new System.Collections.Generic.Dictionary<string, string> { { "APPLICATION_NAME", "APP" } }, null, true);
            // The port comes from FreePort, and the URL ends in a slash because HttpListener
            // requires that of every prefix.
            int port = StandInProcess.FreePort();
            Url = $"http://127.0.0.1:{port}/";
            m_Listener.Prefixes.Add(Url);
            m_Listener.Start();
            // A background thread does not keep the test process alive after the tests finish.
            new Thread(Serve) { IsBackground = true }.Start();
        }

        private void Serve()
        {
            while (m_Listener.IsListening)
            {
                HttpListenerContext ctx;
                // Closing the listener makes GetContext throw, which is how Dispose ends this
                // loop.
                try { ctx = m_Listener.GetContext(); } catch (Exception) { return; }
                // A failing handler turns into a 500 and the loop keeps serving. Close then sends
                // whatever status was set.
                try { Handle(ctx); } catch (Exception e) { ctx.Response.StatusCode = 500; Console.WriteLine(e); }
                ctx.Response.Close();
            }
        }

        private void Handle(HttpListenerContext ctx)
        {
            if (ctx.Request.Url.AbsolutePath.EndsWith("secured/Tickets.ashx"))
            {
                // The check applies only when Login is set. The header must equal "Basic " plus
                // base64 of the exact UTF-8 bytes, e.g. of "tester:Heslo 1". Anything else gets
                // 401 with a Basic challenge and is not counted as a ticket request.
                if (Login != null && ctx.Request.Headers["Authorization"] != "Basic " + Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(Login)))
                {
                    ctx.Response.AddHeader("WWW-Authenticate", "Basic realm=\"APG\"");
                    ctx.Response.StatusCode = 401;
                    return;
                }
                TicketRequests++;
                var request = JsonConvert.DeserializeObject<TicketRequest>(new StreamReader(ctx.Request.InputStream).ReadToEnd());
                // A new GUID on every request replaces the stored ticket, so only the latest one
                // passes the check below.
                IssuedTicket = Guid.NewGuid().ToString("N");
                // Only the application name APP gets the ticket in the response; any other name
                // gets ApplicationNotFound and no ticket.
                var body = System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(request.ApplicationName == "APP"
                    ? new TicketResponse { State = TicketResponse.TicketResponseStates.Ok, TicketID = IssuedTicket }
                    : new TicketResponse { State = TicketResponse.TicketResponseStates.ApplicationNotFound }));
                ctx.Response.OutputStream.Write(body, 0, body.Length);
                return;
            }
            // Before any ticket is issued every call is rejected, so the first call of a session
            // is the one that is turned away and makes the client fetch a ticket.
            if (IssuedTicket == null || ctx.Request.Headers["x-telvovio-ticket"] != IssuedTicket)
            {
                Unauthorized++;
                ctx.Response.StatusCode = 401;
                return;
            }
            IAppServerMessageSerializer serializer = AppServerSerializerFactory.GetAppServerSerializer();
            string requestId = ctx.Request.Headers["x-telvovio-id"];
            // Splits the body into the form data that holds the serialized call and the named
            // streams. The stream names go into the deserialization context so stream arguments
            // can be bound.
            var parsed = new GStreamedFileProcessor("APP", requestId).ParseStream(ctx.Request.InputStream);
            var context = new AppServerMessageSerializerContext(new Type[0], typeof(object)) { Streams = GTransportStreams.Create(parsed.StreamNames, true) };
            var call = serializer.Deserialize<GAppServerTransportRequest>(new MemoryStream(parsed.FormData), context);
            // The call is dispatched in this process through the invoker's GAppLogicFactory, which
            // activates the class named by the interface's attribute.
            GAppServerTransportResponse response = new Invoker().InvokeMethod(call);

            var data = new MemoryStream();
            // The response gets a fresh stream collection under the request id. Streams that
            // serialization records are added as further parts after the serialized message.
            using (var streams = new GTransportStreams("APP", requestId))
            {
                serializer.Serialize(data, response, new AppServerMessageSerializerContext(new Type[0], typeof(object)) { Streams = streams });
                var multipart = new MultipartContent("form-data") { new ByteArrayContent(data.ToArray()) };
                HttpContent content = streams.FillMultipartContent(multipart);
                // The protocol name and the echoed request id travel as headers beside the
                // multipart body.
                ctx.Response.Headers.Add("G-Proto", "JSON_2_0");
                ctx.Response.Headers.Add("x-telvovio-id", requestId);
                // The content type is copied from the multipart content so it carries the boundary
                // the parts are split on.
                ctx.Response.ContentType = content.Headers.ContentType.ToString();
                // Waiting keeps the copy inside the using block, because the streams it reads from
                // are disposed when the block ends.
                content.CopyToAsync(ctx.Response.OutputStream).Wait();
            }
        }

        public void Dispose() => m_Listener.Close();
    }

    internal sealed class GTestAppContext : BaseAppContext
    {
        public GTestAppContext(string url) : base(url) { }
        public override string DefaultApplication() => "APP";
    }

    public class AppServerProxyTests : IDisposable
    {
        private readonly GWireAppServer m_Server = new GWireAppServer();

        public void Dispose() => m_Server.Dispose();

        [Fact]
        public void ACallGoesOverTheWireWithATicketFetchedOnTheFirst401AndOutArgumentsComeBack()
        {
            // The part after '#' is the application, which matches the only name the server issues
            // a ticket for.
            using (var appContext = new GTestAppContext(m_Server.Url + "#APP"))
            {
                var counter = appContext.GetAppLogic<IGRemoteCounter>();

                Assert.Equal("echo:x", counter.Echo("x"));
                Assert.Equal(7, counter.Add(3, 4, out int product));
                Assert.Equal(12, product);

                // One rejection and one ticket request: the first call is turned away, a ticket is
                // fetched, and from then on both calls pass with it.
                Assert.Equal(1, m_Server.Unauthorized);
                Assert.Equal(1, m_Server.TicketRequests);
                Assert.Equal(m_Server.IssuedTicket, appContext.Connection.Ticket);
            }
        }

        [Fact]
        public void AStreamTravelsBesideTheCallBothWays()
        {
            using (var appContext = new GTestAppContext(m_Server.Url + "#APP"))
            {
                var counter = appContext.GetAppLogic<IGRemoteCounter>();
                counter.Echo("ticket");   // the session's ticket first: a retried call would post the argument stream again, already read
                Stream result = counter.Twice(new MemoryStream(new byte[] { 1, 2, 3 }));

                var read = new MemoryStream();
                using (result)
                    result.CopyTo(read);
                // The three bytes sent come back doubled, so the stream went to the server and the
                // server's new stream came back.
                Assert.Equal(new byte[] { 1, 2, 3, 1, 2, 3 }, read.ToArray());
            }
        }

        [Fact]
        public void TheServersExceptionIsThrownAtTheCaller()
        {
            using (var appContext = new GTestAppContext(m_Server.Url + "#APP"))
            {
                // The server's GNonFatalException crosses the wire and is raised at the caller
                // with its type and message.
                var e = Assert.Throws<GNonFatalException>(() => appContext.GetAppLogic<IGRemoteCounter>().Fail("nope"));
                Assert.Contains("nope", e.Message);
            }
        }

        [Fact]
        public void AClosedConnectionHoldsNoTicketAndSignsInAgainWithItsCredentials()
        {
            // From now on the listener issues tickets only to a Basic sign-in with exactly these
            // credentials.
            m_Server.Login = "tester:Heslo 1";
            using (var appContext = new GTestAppContext(m_Server.Url + "#APP#tester#Heslo 1"))
            {
                string first = appContext.EstablishConnection();
                appContext.Connection.CloseConnection();
                Assert.False(appContext.Connection.IsConnected);

                string second = appContext.EstablishConnection();
                // Each issue makes a new GUID, so the second sign-in yields a different ticket,
                // and it matches the one the server now accepts.
                Assert.NotEqual(first, second);
                Assert.Equal(m_Server.IssuedTicket, second);
            }
        }

        [Fact]
        public void AnUnknownApplicationGetsNoTicketAndTheCallFails()
        {
            using (var appContext = new GTestAppContext(m_Server.Url + "#OTHER"))
            {
                // Only the failure is asserted, not its exception type.
                Assert.ThrowsAny<Exception>(() => appContext.GetAppLogic<IGRemoteCounter>().Echo("x"));
                // The server sent no ticket for an unknown application, so the connection keeps
                // none.
                Assert.Null(appContext.Connection.Ticket);
            }
        }
    }
}
