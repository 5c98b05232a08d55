/*
 * Checks that an IISSP client, configured only with a URL on the local port that LocalServiceTests
 * serves, sends the given envelope inside a SOAP request to a path named after its service, and
 * replaces the caller's envelope with the answer. Each test follows the same order: queue a status
 * and body with Answer, build a client, call SetConfig, then call ExecuteOnAib by ref. Afterwards
 * m_Path, m_Action and m_Request hold what the local service received. Faults and a missing URL
 * are expected to surface as GException.
 */
using System;
using System.Text;
using System.Xml;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.Iissp.Client;
using Telvovio.Iissp.Interface;
using Xunit;

namespace Telvovio.Ids2.WsProxy.Tests
{
    /// <summary>
    /// An IISSP client as the gateway's B_* services drive it (new, SetConfig, ExecuteOnAib with the received
    /// envelope), against the register's SAP-XI service on a local port.
    /// </summary>
    public class IisspClientTests : LocalServiceTests
    {
        /// <summary>
        /// Namespace of the IISSP messaging envelope, used in the queued answers and compared with
        /// the namespace of the element that was sent.
        /// </summary>
        private const string Messaging = "urn:cz:mfcr:iissp:schemas:Messaging:v1";

        /// <summary>
        /// Every asserted path starts with this prefix followed by the service name, such as
        /// SI_B15_REZData_OUTSync.
        /// </summary>
        public IisspClientTests() : base("/iissp/") { }

        /// <summary>
        /// The sender value and the Rezervace text are what the tests later look for in the sent
        /// XML.
        /// </summary>
        private static EnvelopeType Envelope()
        {
            XmlDocument doc = new XmlDocument();
            XmlElement rezervace = doc.CreateElement("Rezervace", "urn:cz:mfcr:iissp:schemas:Risre:Ps:v1");
            rezervace.InnerText = "REZ-2026-17";
            return new EnvelopeType
            {
                EnvelopeHeader = new EnvelopeHeaderType { Sender = new SenderSubjectType { Item = new SubjektICOType { Value = "00006947" } } },
                EnvelopeBody = new EnvelopeBodyType { Any = new[] { rezervace } },
            };
        }

        [Fact]
        public void Envelope_GoesToTheRegistersInterface_AndItsAnswerComesBackInItsPlace()
        {
            // The answer has a body but no header, so the null header asserted later shows that
            // the ref envelope is replaced by the answer, not merged with the original.
            Answer(200, "<Envelope xmlns=\"" + Messaging + "\"><EnvelopeBody><Vysledek xmlns=\"urn:cz:mfcr:iissp:schemas:Risre:Ps:v1\">prijato</Vysledek></EnvelopeBody></Envelope>");
            GIisspBSpEkisRez client = new GIisspBSpEkisRez(new WsUserProcess());
            client.SetConfig(new WsConfiguration { WsUrl = m_Url });
            // The call goes through the GIisspClient base type, as the gateway services reach it.
            EnvelopeType envelope = Envelope();

            ((GIisspClient<IGIisspBSpEkisRez>)client).ExecuteOnAib(ref envelope);

            // The SOAPAction value is expected in quotes, as SOAP 1.1 sends it.
            Assert.Equal("/iissp/SI_B15_REZData_OUTSync", m_Path);
            Assert.Equal("\"http://sap.com/xi/WebService/soap1.1\"", m_Action);
            // The first child of the SOAP envelope is its Body, and the Body's first child is the
            // serialized IISSP Envelope.
            XmlElement sent = (XmlElement)m_Request.DocumentElement.FirstChild.FirstChild;
            Assert.Equal("Envelope", sent.LocalName);
            Assert.Equal(Messaging, sent.NamespaceURI);
            Assert.Contains("00006947", sent.InnerXml);
            Assert.Contains("REZ-2026-17", sent.InnerXml);
            Assert.Null(envelope.EnvelopeHeader);
            Assert.Equal("prijato", Assert.Single(envelope.EnvelopeBody.Any).InnerText);
        }

        [Fact]
        public void RegistersFault_AndMissingAddress_EndAsGException()
        {
            // A 500 carrying a SOAP Fault; its faultstring must appear in the message of the
            // GException.
            Answer(500, "<s:Fault><faultcode>s:Client</faultcode><faultstring>Neplatná obálka</faultstring></s:Fault>");
            GIisspBEkisSpRez client = new GIisspBEkisSpRez(new WsUserProcess());
            client.SetConfig(new WsConfiguration { WsUrl = m_Url });
            EnvelopeType envelope = Envelope();

            GException fault = Assert.Throws<GException>(() => client.ExecuteOnAib(ref envelope));
            Assert.Contains("Neplatná obálka", fault.Message);
            Assert.Equal("/iissp/SI_B21_REZData_OUTSync", m_Path);

            // After reconfiguring without WsUrl, the call also fails with GException.
            client.SetConfig(new WsConfiguration());
            Assert.Throws<GException>(() => client.ExecuteOnAib(ref envelope));
        }

        [Fact]
        public void TestServiceEnvelope_GoesToTheTestInterface_AndComesBackAsTheTestEnvelope()
        {
            Answer(200, "<Envelope xmlns=\"" + Messaging + "\"><EnvelopeBody><Odpoved xmlns=\"urn:test\">ok</Odpoved></EnvelopeBody></Envelope>");
            GIisspBEkisSpTestws client = new GIisspBEkisSpTestws(new WsUserProcess());
            client.SetConfig(new WsConfiguration { WsUrl = m_Url });
            // The test service has its own EnvelopeType; only the body from Envelope() is reused.
            var envelope = new Telvovio.Iissp.Interface.Test.EnvelopeType { EnvelopeBody = Envelope().EnvelopeBody };

            client.ExecuteOnAib(ref envelope);

            Assert.Equal("/iissp/SI_TESTWS_OUTSync", m_Path);
            XmlElement sent = (XmlElement)m_Request.DocumentElement.FirstChild.FirstChild;
            Assert.Equal("Envelope", sent.LocalName);
            // The sent Envelope must carry no xsi:type attribute.
            Assert.False(sent.HasAttribute("type", "http://www.w3.org/2001/XMLSchema-instance"));
            Assert.Contains("REZ-2026-17", sent.InnerXml);
            Assert.Equal("ok", Assert.Single(envelope.EnvelopeBody.Any).InnerText);
        }
    }
}
