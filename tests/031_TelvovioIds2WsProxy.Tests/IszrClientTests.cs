using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.Iszr.Client;
using Telvovio.Iszr.Interface;
using Xunit;

namespace Telvovio.Ids2.WsProxy.Tests
{
    /// <summary>
    /// An ISZR operation client as BaseIszrWebService drives it (new, SetConfig, the operation),
    /// against an ISZR service on a local port.
    /// </summary>
    public class IszrClientTests : IDisposable
    {
        private sealed class WsUserProcess : GUserProcess
        {
            public WsUserProcess() : base(GCommon.ApplicationType.GUI_WINDOWS) { }
        }

        private readonly HttpListener m_Listener = new HttpListener();
        private readonly string m_Url;
        private string m_Path;
        private string m_Action;
        private XmlDocument m_Request;

        public IszrClientTests()
        {
            int port = StandInProcess.FreePort();
            m_Url = "http://127.0.0.1:" + port + "/iszr/";
            m_Listener.Prefixes.Add(m_Url);
            m_Listener.Start();
        }

        public void Dispose()
        {
            m_Listener.Close();
        }

        /// <summary>Answers one call with the envelope body given, under the HTTP status given.</summary>
        private void Answer(int status, string body)
        {
            Task.Run(() =>
            {
                HttpListenerContext context = m_Listener.GetContext();
                m_Path = context.Request.Url.AbsolutePath;
                m_Action = context.Request.Headers["SOAPAction"];
                m_Request = new XmlDocument();
                m_Request.Load(context.Request.InputStream);
                byte[] bytes = Encoding.UTF8.GetBytes("<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body>" + body + "</s:Body></s:Envelope>");
                context.Response.StatusCode = status;
                context.Response.ContentType = "text/xml; charset=utf-8";
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            });
        }

        private ISZRConfiguration Config()
        {
            return new ISZRConfiguration { WS_UrlBase = m_Url, SendSoapAction = true, Timeout = 10000, LOG_Facilities = IszrLogFacilities.Silent };
        }

        [Fact]
        public void Operation_PostsItsRequestToItsAddress_AndReadsTheResponseBody()
        {
            Answer(200, "<IszrAsyncVypisFrontyResponse xmlns=\"urn:cz:isvs:iszr:schemas:IszrAsyncVypisFronty:v1\"/>");

            GIszrAsyncVypisFronty client = new GIszrAsyncVypisFronty(new WsUserProcess());
            client.SetConfig(Config());
            IszrAsyncVypisFrontyResponseType result = client.IszrAsyncVypisFronty(new IszrAsyncVypisFrontyType());

            Assert.Equal("/iszr/IszrAsyncVypisFronty", m_Path);
            Assert.Equal("\"IszrAsyncVypisFronty\"", m_Action);
            XmlElement body = (XmlElement)m_Request.DocumentElement.FirstChild.FirstChild;
            Assert.Equal("IszrAsyncVypisFronty", body.LocalName);
            Assert.Equal("urn:cz:isvs:iszr:schemas:IszrAsyncVypisFronty:v1", body.NamespaceURI);
            Assert.NotNull(result);
        }

        [Fact]
        public void Operation_SoapFaultOfTheServiceEndsAsGException()
        {
            Answer(500, "<s:Fault><faultcode>s:Client</faultcode><faultstring>Neplatny certifikat</faultstring></s:Fault>");

            GIszrAsyncVypisFronty client = new GIszrAsyncVypisFronty(new WsUserProcess());
            client.SetConfig(Config());

            GException e = Assert.Throws<GException>(() => client.IszrAsyncVypisFronty(new IszrAsyncVypisFrontyType()));
            Assert.Contains("Neplatny certifikat", e.Message);
        }

        [Fact]
        public void Operation_WithoutConfigurationIsRefused()
        {
            Assert.Throws<GException>(() => new GIszrAsyncVypisFronty(new WsUserProcess()).IszrAsyncVypisFronty(new IszrAsyncVypisFrontyType()));
        }
    }
}
