/*
 * Tests of two SOAP clients against a local HTTP server that answers a registered path with a
 * fixed envelope. The proxy's FindDataBox and GWsClient.CallWebMethod both send the ISDS search
 * request. Each must return the FindDataBoxResponse element found inside FindDataBoxResult, whose
 * only text is the box ID.
 */
using System.Xml;
using Xunit;

namespace Telvovio.Tools.WsClient.Tests
{
    public class GexWebServicesTests
    {
        /// <summary>
        /// Wraps a body in a SOAP 1.1 envelope with an XML declaration, as a service answer.
        /// </summary>
        private static string Answer(string body) =>
            "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>" +
            body + "</soap:Body></soap:Envelope>";

        [Fact]
        public void FindDataBox_GivesBackTheServiceAnswer()
        {
            using (var server = new LocalHttpServer())
            {
                server.Add("gex.asmx", Answer("<FindDataBoxResult><FindDataBoxResponse xmlns=\"urn:isds\"><dbResults><dbOwnerInfo><dbID>abc2def</dbID></dbOwnerInfo></dbResults></FindDataBoxResponse></FindDataBoxResult>"));
                var proxy = new GGexWebServices3(server.BaseUrl + "gex.asmx", null, 10000);
                XmlDocument request = new XmlDocument();
                request.LoadXml("<FindDataBox xmlns=\"urn:isds\"><dbOwnerInfo><firmName>Obec</firmName></dbOwnerInfo></FindDataBox>");

                XmlNode answer = proxy.FindDataBox(request.DocumentElement);

                Assert.NotNull(answer);
                // The answer is the inner response element, not the FindDataBoxResult wrapper
                // around it.
                Assert.Equal("FindDataBoxResponse", answer.LocalName);
                Assert.Equal("abc2def", answer.InnerText);
            }
        }

        [Fact]
        public void ClientRequestWithADeclaration_IsSentAndAnswered()
        {
            using (var server = new LocalHttpServer())
            {
                server.Add("DbSearchWebService.asmx", Answer("<FindDataBoxResult><FindDataBoxResponse xmlns=\"urn:isds\"><dbResults><dbOwnerInfo><dbID>abc2def</dbID></dbOwnerInfo></dbResults></FindDataBoxResponse></FindDataBoxResult>"));
                var client = new GWsClient
                {
                    Url = server.BaseUrl + "DbSearchWebService.asmx",
                    Name = "FindDataBox",
                    RequestData = "<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n<FindDataBox xmlns=\"urn:isds\"><dbOwnerInfo><firmName>Obec</firmName></dbOwnerInfo></FindDataBox>",
                };

                client.CallWebMethod();

                Assert.Equal("FindDataBoxResponse", client.ResponseNode.LocalName);
                Assert.Equal("abc2def", client.ResponseNode.InnerText);
            }
        }
    }
}
