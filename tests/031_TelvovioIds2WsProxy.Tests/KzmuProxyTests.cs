/*
 * Calls ProxyWebService.AutorizovanaKonverze in process against an HttpListener that answers as
 * KZMU on a free local port. The constructor registers host settings that allow only URAD\konverze
 * for the RAK module and name a temporary log folder. It then starts the listener and a background
 * loop that echoes each query's sequence number and hash. m_KzmuCalls counts the requests, so the
 * test can show that the refused caller never got through. Dispose closes the listener, which ends
 * the loop, removes the settings and deletes the log folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using System.Web;
using System.Xml;
using System.Xml.Linq;
using Telvovio.Aib.Server;
using Telvovio.App.Core;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Xunit;

namespace Telvovio.Ids2.WsProxy.Tests
{
    /// <summary>
    /// The authorized conversion's KZMU call through the gateway (ProxyWebService.AutorizovanaKonverze, which 002's
    /// GKzmuApi calls when a proxy service URL is set), in process as the ASMX host runs it, to a KZMU stand-in on
    /// 127.0.0.1 that answers from the request it gets.
    /// </summary>
    [Collection("AIB host settings")]
    public sealed class KzmuProxyTests : IDisposable
    {
        private readonly string m_LogFolder = Path.Combine(Path.GetTempPath(), "kzmu-" + Guid.NewGuid().ToString("N"));
        private readonly HttpListener m_Kzmu = new HttpListener();
        private readonly string m_Url;
        /// <summary>
        /// Requests the listener has answered; the test expects exactly one.
        /// </summary>
        private int m_KzmuCalls;

        public KzmuProxyTests()
        {
            XmlDocument config = new XmlDocument();
            config.LoadXml("<aibSettings><authorization><RAK><allowedUser userName='URAD\\konverze' /></RAK></authorization></aibSettings>");
            GComponentCatalog.ReplaceRegistration<IAibPlatformProvider>(new HostSettings { Section = config.DocumentElement, Values = { ["LogFolder"] = m_LogFolder } });

            // HttpListener prefixes must end with a slash; every request under /czechpoint/
            // reaches this listener.
            m_Url = "http://127.0.0.1:" + StandInProcess.FreePort() + "/czechpoint/";
            m_Kzmu.Prefixes.Add(m_Url);
            m_Kzmu.Start();
            // the KZMU stand-in answers a query with its sequence number and the hash it got
            Task.Run(() =>
            {
                // Close in Dispose makes GetContext throw HttpListenerException, which is caught,
                // and IsListening then ends the loop.
                while (m_Kzmu.IsListening)
                {
                    try
                    {
                        HttpListenerContext c = m_Kzmu.GetContext();
                        m_KzmuCalls++;
                        XmlDocument query = new XmlDocument();
                        query.Load(c.Request.InputStream);
                        // The reply copies the query_seq attribute and the tsa_in text, so a query
                        // with 1 and 0AFF comes back as <seq>1</seq> and <tsa_out>0AFF</tsa_out>.
                        byte[] reply = Encoding.UTF8.GetBytes("<root><seq>" + query.DocumentElement.GetAttribute("query_seq") + "</seq><tsa><tsa_out>"
                            + query.SelectSingleNode("/root/tsa/tsa_in").InnerText + "</tsa_out></tsa></root>");
                        c.Response.OutputStream.Write(reply, 0, reply.Length);
                        c.Response.Close();
                    }
                    catch (HttpListenerException) { }
                }
            });
        }

        public void Dispose()
        {
            // Closing the listener unblocks the waiting GetContext and ends the background loop.
            m_Kzmu.Close();
            GComponentCatalog.Unregister<IAibPlatformProvider>();
            try { Directory.Delete(m_LogFolder, true); } catch (IOException) { }
        }

        private static ProxyWebService Service(string logonUserName)
        {
            var service = new ProxyWebService();
            ((IGConfigurable)service).Configure(new CallContext { Module = AibModules.RAK, SoapMethodName = "AutorizovanaKonverze", HttpContextAdapter = new Caller { LogonUserName = logonUserName } });
            return service;
        }

        [Fact]
        public void AutorizovanaKonverze_AllowedCaller_GetsTheKzmuReplyToItsRequest_OthersAreRefusedBeforeIt()
        {
            byte[] request = Encoding.UTF8.GetBytes("<root query_seq=\"1\"><tsa><tsa_in>0AFF</tsa_in></tsa></root>");

            // The allowed caller's bytes go to the listener's uploadXML.do address, and the reply
            // bytes come back unchanged.
            byte[] reply = Service("URAD\\konverze").AutorizovanaKonverze(m_Url + "uploadXML.do", request, "IXS1");

            Assert.Equal("<root><seq>1</seq><tsa><tsa_out>0AFF</tsa_out></tsa></root>", Encoding.UTF8.GetString(reply));
            // Same request and address, but from a caller who is not allowed.
            HttpException refused = Assert.Throws<HttpException>(() => Service("URAD\\jiny").AutorizovanaKonverze(m_Url + "uploadXML.do", request, "IXS1"));
            Assert.Equal(401, refused.GetHttpCode());
            // Only one call in all: the refused caller's request never left the gateway.
            Assert.Equal(1, m_KzmuCalls);
        }
    }
}
