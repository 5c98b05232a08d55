/*
 * Drives one ISZR operation client against a local HTTP service under /iszr/. Each test primes the
 * reply with Answer and then checks the recorded path, SOAPAction and request document. The tests
 * cover a normal reply, a SOAP fault that becomes a GException, and a call made before any
 * SetConfig.
 */
using System;
using System.Text;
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
    public class IszrClientTests : LocalServiceTests
    {
        public IszrClientTests() : base("/iszr/") { }

        private ISZRConfiguration Config()
        {
            // SendSoapAction makes the client send the SOAPAction header that the first test
            // checks. Silent logging and a timeout of 10000 keep a failing call short and quiet.
            return new ISZRConfiguration { WS_UrlBase = m_Url, SendSoapAction = true, Timeout = 10000, LOG_Facilities = IszrLogFacilities.Silent };
        }

        [Fact]
        public void Operation_PostsItsRequestToItsAddress_AndReadsTheResponseBody()
        {
            // The status and body the local service returns to the next request.
            Answer(200, "<IszrAsyncVypisFrontyResponse xmlns=\"urn:cz:isvs:iszr:schemas:IszrAsyncVypisFronty:v1\"/>");

            GIszrAsyncVypisFronty client = new GIszrAsyncVypisFronty(new WsUserProcess());
            client.SetConfig(Config());
            IszrAsyncVypisFrontyResponseType result = client.IszrAsyncVypisFronty(new IszrAsyncVypisFrontyType());

            // The operation name is appended to WS_UrlBase, e.g. /iszr/ plus IszrAsyncVypisFronty.
            Assert.Equal("/iszr/IszrAsyncVypisFronty", m_Path);
            Assert.Equal("\"IszrAsyncVypisFronty\"", m_Action);
            // DocumentElement is the envelope, its first child the Body, and that child's first
            // child the operation element.
            XmlElement body = (XmlElement)m_Request.DocumentElement.FirstChild.FirstChild;
            Assert.Equal("IszrAsyncVypisFronty", body.LocalName);
            Assert.Equal("urn:cz:isvs:iszr:schemas:IszrAsyncVypisFronty:v1", body.NamespaceURI);
            Assert.NotNull(result);
        }

        [Fact]
        public void Operation_SoapFaultOfTheServiceEndsAsGException()
        {
            // A 500 reply carrying a fault whose faultstring must reach the exception message.
            Answer(500, "<s:Fault><faultcode>s:Client</faultcode><faultstring>Neplatny certifikat</faultstring></s:Fault>");

            GIszrAsyncVypisFronty client = new GIszrAsyncVypisFronty(new WsUserProcess());
            client.SetConfig(Config());

            GException e = Assert.Throws<GException>(() => client.IszrAsyncVypisFronty(new IszrAsyncVypisFrontyType()));
            Assert.Contains("Neplatny certifikat", e.Message);
        }

        [Fact]
        public void Operation_WithoutConfigurationIsRefused()
        {
            // Without SetConfig the operation must throw a GException.
            Assert.Throws<GException>(() => new GIszrAsyncVypisFronty(new WsUserProcess()).IszrAsyncVypisFronty(new IszrAsyncVypisFrontyType()));
        }
    }
}
