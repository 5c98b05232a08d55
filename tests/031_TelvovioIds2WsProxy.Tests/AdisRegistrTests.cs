/*
 * Tests the NespolehlivyPlatce query against a local HttpListener that answers as the tax
 * register's SOAP service. The client logic is built over a user process whose application context
 * always returns a new server GEkosdic, so the client call runs the server code in this process
 * and reaches the listener over HTTP. The first test checks what is sent (the SOAPAction header
 * and the numbers in their order) and that the parsed reply keeps attributes and child elements
 * that have no mapped member. The second test checks that an address nobody listens on ends in a
 * non-fatal exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using Telvovio.Esu.Client;
using Telvovio.Esu.Interface;
using Telvovio.Esu.Interface.GrozhraniCRPDPHTypes;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using Xunit;

namespace Telvovio.Ids2.WsProxy.Tests
{
    /// <summary>
    /// The question rozhraniCRPDPH forwards: the client logic GEkosdic, the server object IGEkosdic
    /// (Telvovio.Esu.Server) from the user process's application server, and the tax register's SOAP
    /// service, here a local HttpListener.
    /// </summary>
    public class AdisRegistrTests
    {
        private sealed class AppContext : IGAppContext
        {
            /// <summary>
            /// Returns a new server GEkosdic whatever type is asked for, so the client's lookup of
            /// its application logic lands on the server code in this process.
            /// </summary>
            public object GetAppLogic(Type alType) { return new Telvovio.Esu.Server.GEkosdic(); }
            public void SaveTicket(string ticketId) { }
            public string LoadTicket() { return null; }
            public string DefaultApplication() { return "aib"; }
        }

        private sealed class AibUserProcess : GUserProcess
        {
            /// <summary>
            /// Installs the test's AppContext in the constructor, so anything this user process
            /// resolves goes through it.
            /// </summary>
            public AibUserProcess() : base(GCommon.ApplicationType.GUI_WINDOWS) { AppContext = new AppContext(); }
        }

        private static string FreeUrl()
        {
            // Takes a free port for each call, so the tests need no fixed port. The trailing slash
            // is required because HttpListener prefixes must end in '/'.
            int port = StandInProcess.FreePort();
            return "http://127.0.0.1:" + port + "/adis/";
        }

        [Fact]
        public void NespolehlivyPlatce_TheNumbersGoToTheRegister_AndItsAnswerComesBackWhole()
        {
            string url = FreeUrl();
            XmlDocument request = new XmlDocument();
            // Written on the listener's thread and read only after answer.Wait, so the value is
            // set before the asserts run.
            string soapAction = null;
            using (HttpListener listener = new HttpListener())
            {
                listener.Prefixes.Add(url);
                listener.Start();
                Task answer = Task.Run(() =>
                {
                    // Serves exactly one request, because GetContext blocks until the client
                    // posts.
                    HttpListenerContext context = listener.GetContext();
                    soapAction = context.Request.Headers["SOAPAction"];
                    request.Load(context.Request.InputStream);
                    // The reply holds two payer records: the first has an extra address child and
                    // the second an unrecognised status. The test can then see that both reach the
                    // caller unchanged.
                    byte[] bytes = Encoding.UTF8.GetBytes(
                        "<s:Envelope xmlns:s='http://schemas.xmlsoap.org/soap/envelope/'><s:Body>" +
                        "<StatusNespolehlivyPlatceResponse xmlns='http://adis.mfcr.cz/rozhraniCRPDPH/'>" +
                        "<status statusCode='0' statusText='OK'/>" +
                        "<statusPlatceDPH dic='12345678' nespolehlivyPlatce='NE'><adresa><mesto>Praha</mesto></adresa></statusPlatceDPH>" +
                        "<statusPlatceDPH dic='87654321' nespolehlivyPlatce='NENALEZEN'/>" +
                        "</StatusNespolehlivyPlatceResponse></s:Body></s:Envelope>");
                    context.Response.ContentType = "text/xml; charset=utf-8";
                    context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                    context.Response.Close();
                });

                // Passes the listener's URL as the register address and GProxyType.None, so the
                // request goes straight to the listener.
                StatusType status = new GEkosdic(new AibUserProcess()).GetNespolehlivyPlatce(new List<string> { "12345678", "87654321" },
                    url, GProxyType.None, "", "", "", out InformaceOPlatciType[] platci);
                // Waits up to ten seconds for the listener task. Without the wait, the captured
                // SOAPAction and request could still be unset when asserted.
                answer.Wait(10000);

                // The SOAPAction header is expected with its surrounding double quotes, as SOAP
                // 1.1 sends it.
                Assert.Equal("\"http://adis.mfcr.cz/rozhraniCRPDPH/getStatusNespolehlivyPlatce\"", soapAction);
                XmlNamespaceManager ns = new XmlNamespaceManager(request.NameTable);
                ns.AddNamespace("a", "http://adis.mfcr.cz/rozhraniCRPDPH/");
                Assert.Equal(new[] { "12345678", "87654321" },
                    request.SelectNodes("//a:StatusNespolehlivyPlatceRequest/a:dic", ns).Cast<XmlNode>().Select(n => n.InnerText));
                Assert.Equal(0, status.statusCode);
                // statusText has no mapped member, so it is looked up among the captured AnyAttr
                // attributes.
                Assert.Equal("OK", status.AnyAttr.Single(a => a.Name == "statusText").Value);
                Assert.Equal(2, platci.Length);
                Assert.Equal("NE", platci[0].AnyAttr.Single(a => a.Name == "nespolehlivyPlatce").Value);
                // The address element lands in Any, which collects the payer record's unmapped
                // children.
                Assert.Equal("Praha", platci[0].Any.Single().InnerText);
                Assert.Equal("87654321", platci[1].AnyAttr.Single(a => a.Name == "dic").Value);
            }
        }

        [Fact]
        public void NespolehlivyPlatce_RegisterOutOfReach_IsNonFatal_SoTheGatewayTriesItsNextAddress()
        {
            // Calls the server object directly, with no client or user process in between.
            IGEkosdic server = new Telvovio.Esu.Server.GEkosdic();

            // The URL is on a free port with no listener, so the connection fails. It must fail as
            // GNonFatalException rather than a fatal error, because the test name says the gateway
            // then tries its next address.
            Assert.Throws<GNonFatalException>(() => server.GetNespolehlivyPlatce(new List<string> { "12345678" },
                FreeUrl(), GProxyType.None, null, null, null, out InformaceOPlatciType[] platci));
        }
    }
}
