/*
 * Tests the XRG service clients against a local SoapEndpoint. Each test starts the endpoint and
 * points a client at it with the anonymous login. It makes one call, then checks the SOAPAction
 * the endpoint recorded and the element the client returns. Covered are the Ada and Evs clients,
 * the generic GWcfClient given an operation by its wire name, a service fault, and a client with
 * no URL.
 */
using System;
using System.Linq;
using System.Xml;
using AdaClient = Telvovio.Xrg.Interface.GXrgAdaServiceClient;
using Xunit;

namespace Telvovio.General.WcfInterface.Tests
{
    public class XrgClientTests
    {
        /// <summary>
        /// Namespace that the Ada client's SOAPAction values start with; the action is this, a
        /// slash, and the operation's wire name.
        /// </summary>
        private const string AdaNs = "http://www.vendor.example/svc/xrg-ada/v_1.0.0.0";

        /// <summary>
        /// Parses the text and returns its root element, the form in which the clients take a
        /// request.
        /// </summary>
        private static XmlElement Request(string xml)
        {
            var doc = new XmlDocument();
            doc.LoadXml(xml);
            return doc.DocumentElement;
        }

        /// <summary>The service answers with the plan list of the year it was asked for.</summary>
        private static string PlanList(XmlElement request) =>
            "<Seznam-planu xmlns=\"urn:xrg\"><Rok>" + request.InnerText + "</Rok><Plan>P-1</Plan></Seznam-planu>";

        [Fact]
        public void AdaClient_SendsTheOperationAndReturnsTheServiceReply()
        {
            using (var service = new SoapEndpoint(PlanList))
            using (var client = new AdaClient { Url = service.BaseUrl + "Ada.svc", User = GCommon.AnonymousLogin })
            {
                // The endpoint hands the Rok child to PlanList, whose InnerText 2024 comes back
                // inside the reply's Rok.
                XmlElement reply = client.SeznamPlanu(Request("<Seznam-planu xmlns=\"urn:xrg\"><Rok>2024</Rok></Seznam-planu>"));

                // Single also proves exactly one request reached the endpoint.
                Assert.Equal(AdaNs + "/Seznam-planu", service.Actions.Single());
                // The client returns the element inside Result that PlanList built, not the
                // Response or Result wrapper.
                Assert.Equal("Seznam-planu", reply.LocalName);
                Assert.Equal("2024", reply["Rok", "urn:xrg"].InnerText);
                Assert.Equal("P-1", reply["Plan", "urn:xrg"].InnerText);
            }
        }

        [Fact]
        public void EvsClientOf063_CallsTheXrgContractsOperation()
        {
            // The endpoint answers U- plus the InnerText of the element it is handed; the request
            // holding 7 is expected to yield U-7.
            using (var service = new SoapEndpoint(r => "<Ucastnik xmlns=\"urn:xrg\">U-" + r.InnerText + "</Ucastnik>"))
            using (var client = new GXrgEvsServiceClient { Url = service.BaseUrl + "Evs.svc", User = GCommon.AnonymousLogin })
            {
                XmlElement reply = client.ZiskatIdUcastnika(Request("<Ucastnik xmlns=\"urn:xrg\">7</Ucastnik>"));

                Assert.EndsWith("/svc/xrg-evs/v_1.0.0.0/Ziskat-id-ucastnika", service.Actions.Single());
                Assert.Equal("U-7", reply.InnerText);
            }
        }

        [Fact]
        public void AdaClient_ServiceFaultComesBackAsException()
        {
            // Fault is set before any call, so every request gets HTTP 500 and PlanList is never
            // used.
            using (var service = new SoapEndpoint(PlanList) { Fault = "Plan neexistuje" })
            using (var client = new AdaClient { Url = service.BaseUrl + "Ada.svc", User = GCommon.AnonymousLogin })
            {
                var e = Assert.ThrowsAny<Exception>(() => client.SeznamPlanu(Request("<Seznam-planu xmlns=\"urn:xrg\"><Rok>1999</Rok></Seznam-planu>")));
                // ToString includes inner exceptions, so the fault text may sit at any level of
                // the exception chain.
                Assert.Contains("Plan neexistuje", e.ToString());
            }
        }

        [Fact]
        public void Client_WithoutUrl_Throws23200022()
        {
            // Url is never set; the call must fail with a GException whose text contains 23200022.
            using (var client = new AdaClient { User = GCommon.AnonymousLogin })
            {
                var e = Assert.ThrowsAny<GException>(() => client.SeznamPlanu(Request("<a/>")));
                Assert.Contains("23200022", e.ToString());
            }
        }

        [Fact]
        public void WcfClient_FindsTheServiceByUrlAndCallsTheOperationByItsWireName()
        {
            using (var service = new SoapEndpoint(PlanList))
            {
                // Url, MethodName and RequestData are set as properties; Call then fills
                // ResponseData.
                var client = new GWcfClient
                {
                    Url = service.BaseUrl + "Ada.svc",
                    User = GCommon.AnonymousLogin,
                    MethodName = "Seznam-planu",
                    RequestData = Request("<Seznam-planu xmlns=\"urn:xrg\"><Rok>2025</Rok></Seznam-planu>"),
                };

                client.Call();

                // Only the URL and wire name were given, yet the action falls under the xrg-ada
                // path, so the service was found from the URL.
                Assert.EndsWith("/svc/xrg-ada/v_1.0.0.0/Seznam-planu", service.Actions.Single());
                Assert.Equal("2025", client.ResponseData["Rok", "urn:xrg"].InnerText);
            }
        }
    }
}
